/*
 * Shows one talent of a character: icon, type, name, descriptions, a table of level stats picked
 * with a spinner, and a button that opens a preview dialog. CreateInstance stores the character
 * and the talent's name in the arguments, and OnCreate finds the talent again by name.
 * OnViewCreated fills the view, draws the level 1 stats directly, and only then registers the
 * spinner and button handlers. OnItemSelected redraws the stats for the chosen level, and
 * OnDestroyView removes the handlers.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager2.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Views.Dialogs.Other;
using GenshinAssistant.Views.Fragments.Abstract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Views.Fragments.Mini
{
    internal class TalentFragment : BaseFragment, AdapterView.IOnItemSelectedListener
    {
        private Character _character;
        private AppDomain.Models.Talents.Talent _talent;
        // Controls
        private AppCompatSpinner _spinner;
        private View _outerContainerStats;
        private ViewGroup _containerStats;


        private Google.Android.Material.Button.MaterialButton _buttonPreview;
        #region Lifecycle
        public static TalentFragment CreateInstance(Character character, AppDomain.Models.Talents.Talent talent)
        {
            var fragment = new TalentFragment
            {
                Arguments = new Bundle().PutCharacter(character)
            };

            // Only the name is kept. OnCreate matches it against the character's talents, and a
            // character without talents gets an empty Talent.
            fragment.Arguments.PutString("Talent", talent.Name);

            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _character = Arguments.GetCharacter();
            if (_character.TryGetTalents(out var talents))
            {
                var talentName = Arguments.GetString("Talent");
                _talent = talents.FirstOrDefault(x => x.Name == talentName);
            }
            else
            {
                _talent = new AppDomain.Models.Talents.Talent();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.mini_talent, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            view.FindViewById<ImageView>(Resource.Id.talent_icon).SetImageResized(_talent.Icon);
            view.FindViewById<TextView>(Resource.Id.talent_type).SetText(_talent.Type).ToFont();
            view.FindViewById<TextView>(Resource.Id.talent_name).SetText(_talent.Name).ToFont();
            // Talent Descriptions
            var contentContainer = view.FindViewById<ViewGroup>(Resource.Id.talent_content);
            for (int i = 0; i < _talent.Descriptions.Count; i++)
            {
                _talent.Descriptions[i].FormatText(contentContainer);
            }

            _outerContainerStats = view.FindViewById<View>(Resource.Id.outer_container_stats);
            _containerStats = view.FindViewById<ViewGroup>(Resource.Id.container_stats);
            _spinner = view.FindViewById<AppCompatSpinner>(Resource.Id.spinner);
            // The adapter shows the thirteen labels from GetSpinnerItems, and position 0 maps to
            // level 1.
            _spinner.SetAdapter(new Adapters.Spinners.SpinnerSimpleAdapter(Activity, GetSpinnerItems(), x => true));
            // Level 1 is drawn by the direct SetTalentExtras(1) call, not through OnItemSelected,
            // because the listener is attached later in RegisterEvents.
            _spinner.SetSelection(0, false);
            SetTalentExtras(1);

            _buttonPreview = view.FindViewById<Google.Android.Material.Button.MaterialButton>(Resource.Id.button_preview);
            // The preview button appears only when PreviewGIFs exists and has at least one entry;
            // a null list counts as none.
            _buttonPreview.SetVisible(_talent.PreviewGIFs?.Count > 0).ToFont();
            RegisterEvents();
        }

        public void OnItemSelected(AdapterView parent, View view, int position, long id)
        {
            // Spinner positions start at zero and levels at one, so position 4 shows level 5.
            var level = position + 1;

            // Clears the old rows first because SetTalentExtras only appends.
            _containerStats.RemoveAllViews();
            SetTalentExtras(level);
        }

        private void RegisterEvents()
        {
            _buttonPreview.Click += ButtonPreview_OnClick;
            _spinner.OnItemSelectedListener = this;
        }

        private void UnregisterEvents()
        {
            _buttonPreview.Click -= ButtonPreview_OnClick;
            _spinner.OnItemSelectedListener = null;
        }

        #endregion

        private void ButtonPreview_OnClick(object sender, EventArgs e)
        {
            if (!(sender is View view)) { return; }

            view.HapticFeedback();

            var dialog = PreviewDialog.CreateInstance(_character, _talent);

            // Unsubscribes itself before dismissing so that it runs once per dialog;
            // DismissAllowingStateLoss lets the dismissal happen even after state has been saved.
            void Dialog_AfterHide()
            {
                dialog.Exit -= Dialog_AfterHide;
                dialog.DismissAllowingStateLoss();
            }

            dialog.Exit += Dialog_AfterHide;
            dialog.Show(Activity);
        }

        /// <summary>
        /// Appends one formatted row per stat for the given level; a talent with no stats hides the
        /// outer stats container instead.
        /// </summary>
        private void SetTalentExtras(int level)
        {
            if (_talent.Stats.Count == 0)
            {
                _outerContainerStats.SetVisible(false);
                return;
            }

            foreach (TalentAttribute stat in _talent.Stats)
            {
                stat.FormatStatToContainer(_containerStats, level);
            }
        }

        /// <summary>
        /// Labels for levels 1 to 13; their count sets the range of levels that OnItemSelected can
        /// pass.
        /// </summary>
        private List<string> GetSpinnerItems()
        {
            return new List<string>()
            {
                "Level 1",
                "Level 2",
                "Level 3",
                "Level 4",
                "Level 5",
                "Level 6",
                "Level 7",
                "Level 8",
                "Level 9",
                "Level 10",
                "Level 11",
                "Level 12",
                "Level 13",
            };
        }

        public override void OnDestroyView()
        {
            UnregisterEvents();
            base.OnDestroyView();
        }

        public void OnNothingSelected(AdapterView parent) { }
    }
}
