/*
 * Lets the user switch between a character's talents. A row of talent icons works as navigation,
 * and tapping one puts a TalentFragment for that character and talent in the container below. The
 * character comes from the fragment arguments and its talents are read in OnCreate. OnViewCreated
 * builds the icons and maps them to talents, shows the first talent by default, and attaches click
 * listeners last. OnDestroyView detaches them.
 */
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Talents;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Fragments.Mini;
using System.Collections.Generic;
using System.Linq;

using View = Android.Views.View;


namespace GenshinAssistant.Views.Fragments.Content
{
    class TalentSwitcherFragment : BaseFragment, View.IOnClickListener
    {
        #region Variables

        Character _character;
        List<Talent> _talents;
        ViewGroup _navigationContainer;
        FragmentContainerView _fragmentContainer;
        /// <summary>
        /// Maps each icon view to its talent so OnClick can tell which talent was tapped; filled by
        /// SetNavigationButtons.
        /// </summary>
        Dictionary<View, Talent> _navigationButtons;

        #endregion

        #region Functions

        /// <summary>
        /// The character is stored in the arguments bundle with PutCharacter, and OnCreate reads it
        /// back with GetCharacter.
        /// </summary>
        public static TalentSwitcherFragment CreateInstance(Character character)
        {
            return new TalentSwitcherFragment()
            {
                Arguments = new Bundle().PutCharacter(character)
            };
        }

        #endregion

        #region Monobehaviour

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _character = Arguments.GetCharacter();
            _character.TryGetTalents(out _talents);
            // A character without talents gets an empty list, so the button loop builds nothing
            // and FirstOrDefault returns null, which SetTalent ignores.
            if (_talents == null)
            {
                _talents = new List<Talent>();
            }
            _navigationButtons = new Dictionary<View, Talent>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_talent_switcher, container, false);
            _navigationContainer = view.FindViewById<ViewGroup>(Resource.Id.fragment_talentSwitcherNavigation);
            _fragmentContainer = view.FindViewById<FragmentContainerView>(Resource.Id.fragment_talentSwitcherContainer);
            view.FindViewById<View>(Resource.Id.fragment_talentSwitcherTitle).SetTitleDivider("Navigation");

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            SetNavigationButtons();
            SetTalent(_talents.FirstOrDefault());
            RegisterEvents();
        }

        void SetNavigationButtons()
        {
            // Clears any old icons, then adds one per talent in list order.
            _navigationContainer.RemoveAllViews();
            for (int i = 0; i < _talents.Count; i++)
            {
                Talent talent = _talents[i];
                Android.Widget.ImageView imageView = LayoutInflater.Inflate<Android.Widget.ImageView>(Resource.Layout.view_talent_icon, _navigationContainer);
                imageView.SetImageResized(talent.Icon, Resource.Dimension.view_talent_icon_size);
                _navigationButtons.Add(imageView, talent);
                _navigationContainer.AddView(imageView);
            }
        }

        void RegisterEvents()
        {
            foreach (var item in _navigationButtons)
            {
                // This fragment is the only listener for every icon; OnClick tells the icons apart
                // through the dictionary.
                item.Key?.SetOnClickListener(this);
            }
        }

        void UnregisterEvents()
        {
            foreach (var item in _navigationButtons)
            {
                item.Key?.SetOnClickListener(null);
            }
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            // Looks up the talent by the clicked view; the null check skips a null entry in the
            // talent list.
            Talent talent = _navigationButtons[view];

            if (talent != null)
            {
                Talent_OnClick(talent);
            }
        }

        void Talent_OnClick(Talent talent)
        {
            SetTalent(talent);
        }

        #endregion

        #region Fragment Management

        void SetTalent(Talent talent)
        {
            if (talent == null)
            {
                return;
            }

            // Replace swaps out whatever talent fragment is in the container, using horizontal
            // fade animations. CommitAllowingStateLoss lets the commit go through even after the
            // activity's state is saved, though the change may then not be restored.
            ChildFragmentManager.BeginTransaction()
                .SetCustomAnimations(Resource.Animation.anim_transition_h_fade_right, Resource.Animation.anim_transition_h_fade_left)
                .Replace(_fragmentContainer.Id, TalentFragment.CreateInstance(_character, talent))
                .CommitAllowingStateLoss();
        }

        #endregion

        #region Dispose

        public override void OnDestroyView()
        {
            // Clearing the listeners drops the icons' references to this fragment before the view
            // is destroyed.
            UnregisterEvents();
            base.OnDestroyView();
        }

        #endregion
    }
}
