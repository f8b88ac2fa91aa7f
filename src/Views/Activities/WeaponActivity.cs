/*
 * Shows a detail page for the weapon named by the "Weapon" intent extra, and closes the page if
 * that weapon is not found. OnCreate fills the page in a fixed order: it looks up the weapon,
 * binds the views, fills the series cards, refinement text, materials fragment and stats, then
 * wires the click listeners. Refinement taps and phase taps change only the fields that track the
 * selected level and phase, and they redraw only their own section. The two floating buttons open
 * other activities with the weapon passed in the intent. The inventory toggle saves at once and
 * offers an Undo.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments.Widget;
using GenshinAssistant.Views.Wrappers;
using Google.Android.Material.Snackbar;
using System;
using System.Collections.Generic;
using System.Linq;
using static Android.Views.View;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    internal class WeaponActivity : BaseRarityHeaderActivity
    {
        private Weapon _weapon;
        private List<WeaponStats> _stats;
        private TextView _textviewRefinement;
        private TextView _textviewRefinementNextLevel;
        private TextView _textviewRefinementCost;
        private View _imageviewRefinementMora;
        /// <summary>
        /// Last refinement level drawn, from 1 to 5; the click handler compares against it to skip
        /// redrawing a level that is already shown.
        /// </summary>
        private int _currentRefinementLevel;
        private AndroidX.Fragment.App.FragmentContainerView _fragmentContainerMaterials;
        private List<View> _refinementButtonGroup;
        private List<View> _statsPhaseGroup;
        private View _layoutStats;
        private TextView _textviewStatsPhase;
        private TextView _textviewStatsMinLevel;
        private TextView _textviewStatsMaxLevel;
        private TextView _textviewStatsAtkMin;
        private TextView _textviewStatsAtkMax;
        private TextView _textviewStatsStatMin;
        private TextView _textviewStatsStatMax;
        /// <summary>
        /// Series cards created by this page; UnregisterEvents destroys them and empties the list.
        /// </summary>
        private List<RarityCardViewNew> _rarityCardViews;
        private PhaseView _statsPhaseView;
        private Google.Android.Material.FloatingActionButton.ExtendedFloatingActionButton _buttonBuilds;
        private Google.Android.Material.FloatingActionButton.ExtendedFloatingActionButton _buttonTracker;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The order below matters: CheckIntent sets _weapon, which every later step reads, and
            // InitializeViews creates _rarityCardViews before SetWeaponSeries adds to it.
            // Listeners are registered last, so no tap can arrive before the fields they use are
            // set.
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_viewpager_weapon, Resource.Id.toolbar);
            HideContentContainer(false);
            // If the extra is missing or names no known weapon, the page finishes without binding
            // anything.
            if (CheckIntent())
            {
                InitializeViews();
                SetWeaponSeries();
                SetRefinement(1);
                SetFragment();
                SetStats(0);
                ShowContentContainer();
                RegisterEvents();
            }
            else Finish();
        }

        private void SetFragment()
        {
            // Puts the materials widget for this weapon into the container, replacing any fragment
            // already there.
            SupportFragmentManager.BeginTransaction()
                .Replace(_fragmentContainerMaterials.Id, MaterialWidgetFragment.CreateInstance(_weapon))
                .Commit();
        }

        private bool CheckIntent()
        {
            if (Intent == null) return false;
            var name = Intent.GetStringExtra("Weapon");
            // TryGetWeapon fills _weapon through its out parameter and reports whether a match was
            // found.
            return Database.TryGetWeapon(name, out _weapon);
        }

        protected override void InitializeViews()
        {
            base.InitializeViews();
            _rarityCardViews = new List<RarityCardViewNew>();
            SetRarityHeader(_weapon);
            FindViewById<View>(Resource.Id.titleSection1).SetTitleDivider("Description");
            FindViewById<View>(Resource.Id.titleSection2).SetTitleDivider("Refinement");
            FindViewById<TextView>(Resource.Id.textviewPrimaryAttributes).SetText(_weapon.Stat).SetVisible().ToFont();
            FindViewById<TextView>(Resource.Id.textviewDescription).SetText(_weapon.Description).ToFont();
            FindViewById<TextView>(Resource.Id.textviewRefinementDescription).SetText(_weapon.RefinementTitle).ToFont();

            _textviewRefinement = FindViewById<TextView>(Resource.Id.textviewRefinement).ToFont();
            _textviewRefinementCost = FindViewById<TextView>(Resource.Id.textviewRefinementCost).ToFont();
            _textviewRefinementNextLevel = FindViewById<TextView>(Resource.Id.textviewRefinementNextLevel).ToFont();
            _imageviewRefinementMora = FindViewById<View>(Resource.Id.imageviewRefinementMora);
            // The list order matches the refinement levels, so index level - 1 is the button for
            // that level, as SetRefinement relies on.
            _refinementButtonGroup = new List<View>
            {
                FindViewById<View>(Resource.Id.buttonRefinement1),
                FindViewById<View>(Resource.Id.buttonRefinement2),
                FindViewById<View>(Resource.Id.buttonRefinement3),
                FindViewById<View>(Resource.Id.buttonRefinement4),
                FindViewById<View>(Resource.Id.buttonRefinement5)
            };

            _fragmentContainerMaterials = FindViewById<AndroidX.Fragment.App.FragmentContainerView>(Resource.Id.fragmentContainerMaterials);

            var layoutstatsphaseView = FindViewById<View>(Resource.Id.layoutStatsPhase);
            _statsPhaseView = new PhaseView(layoutstatsphaseView);
            // Button k in this list selects phase k + 1; GetPhaseFromPhaseViewClick maps the taps.
            _statsPhaseGroup = new List<View>
            {
                    layoutstatsphaseView.FindViewById<View>(Resource.Id.buttonPhase0),
                    layoutstatsphaseView.FindViewById<View>(Resource.Id.buttonPhase1),
                    layoutstatsphaseView.FindViewById<View>(Resource.Id.buttonPhase2),
                    layoutstatsphaseView.FindViewById<View>(Resource.Id.buttonPhase3),
                    layoutstatsphaseView.FindViewById<View>(Resource.Id.buttonPhase4),
                    layoutstatsphaseView.FindViewById<View>(Resource.Id.buttonPhase5)
            };

            FindViewById<View>(Resource.Id.titleSection3).SetTitleDivider("Ascension Materials");
            FindViewById<View>(Resource.Id.titleSection4).SetTitleDivider("Weapon Stats");

            // This is the same layout as layoutstatsphaseView above; it holds the stats table and
            // is hidden when the weapon has no stats.
            _layoutStats = FindViewById<View>(Resource.Id.layoutStatsPhase);
            // When stats are missing, the stats TextView fields stay unassigned, and SetStats
            // returns early when _stats is null.
            if (!_weapon.TryGetStats(out _stats))
            {
                _layoutStats.SetVisible(false);
            }
            else
            {
                FindViewById<TextView>(Resource.Id.textviewTitlePhase).ToFont();
                FindViewById<TextView>(Resource.Id.textviewTitleLevelMin).ToFont();
                FindViewById<TextView>(Resource.Id.textviewTitleLevelMax).ToFont();
                FindViewById<TextView>(Resource.Id.textviewTitleStat).ToFont();
                FindViewById<TextView>(Resource.Id.textviewTitleStats).ToFont();

                _textviewStatsPhase = _layoutStats.FindViewById<TextView>(Resource.Id.textviewTitleStats).ToFont();
                _textviewStatsMinLevel = _layoutStats.FindViewById<TextView>(Resource.Id.textviewStatsMinLevel).ToFont();
                _textviewStatsMaxLevel = _layoutStats.FindViewById<TextView>(Resource.Id.textviewStatsMaxLevel).ToFont();
                _textviewStatsAtkMin = _layoutStats.FindViewById<TextView>(Resource.Id.textviewStatsAtkMin).ToFont();
                _textviewStatsAtkMax = _layoutStats.FindViewById<TextView>(Resource.Id.textviewStatsAtkMax).ToFont();
                _textviewStatsStatMin = _layoutStats.FindViewById<TextView>(Resource.Id.textviewStatsStatMin).ToFont();
                _textviewStatsStatMax = _layoutStats.FindViewById<TextView>(Resource.Id.textviewStatsStatMax).ToFont();
                // This lookup searches inside the stats layout, so it finds a different view from
                // the primary attributes text set near the top of this method.
                _layoutStats.FindViewById<TextView>(Resource.Id.textviewPrimaryAttributes).SetText("— Stat: " + _weapon.Stat).ToFont();
            }

            _buttonBuilds = FindViewById<Google.Android.Material.FloatingActionButton.ExtendedFloatingActionButton>(Resource.Id.buttonFABsuggestions).ToFont();
            _buttonTracker = FindViewById<Google.Android.Material.FloatingActionButton.ExtendedFloatingActionButton>(Resource.Id.buttonFABfarming).ToFont();
        }

        protected override void RegisterEvents()
        {
            _refinementButtonGroup.SetOnClickListener(this);
            _statsPhaseGroup.SetOnClickListener(this);
            _buttonBuilds.SetOnClickListener(this);
            _buttonTracker.SetOnClickListener(this);
        }

        protected override void UnregisterEvents()
        {
            // Destroys each series card before dropping the list, then detaches every click
            // listener and clears the button collections.
            _rarityCardViews.ForEach(x => x.Destroy());
            _rarityCardViews.Clear();
            _refinementButtonGroup.SetOnClickListener(null).Clear();
            _statsPhaseGroup.SetOnClickListener(null).Clear();
            _buttonBuilds.SetOnClickListener(null);
            _buttonTracker.SetOnClickListener(null);
        }

        /// <summary>
        /// Takes a level from 1 to 5. It highlights button level - 1 and shows that level's text
        /// and its cost with thousands separators, for example 12000 as "12,000" in an English
        /// locale.
        /// </summary>
        private void SetRefinement(int level)
        {
            _currentRefinementLevel = level;
            _refinementButtonGroup.ExpandView(level - 1);
            _textviewRefinement.SetHtmlText(_weapon.GetRefinementForLevel(level));
            _textviewRefinementCost.SetText($"{_weapon.GetRefinementCost(level):N0}");
            // At the maximum level the prompt changes from the tap-to-improve text to the maxed
            // text.
            _textviewRefinementNextLevel.SetText(level != GIDatabase.REFINEMENT_LEVEL_MAX ? GetString(Resource.String.taptoimprove) : GetString(Resource.String.maxed));
            // At the maximum level the cost and the mora icon are hidden. They are passed
            // ViewStates.Invisible, while the series section passes Gone.
            _imageviewRefinementMora.SetVisible(level != GIDatabase.REFINEMENT_LEVEL_MAX, ViewStates.Invisible);
            _textviewRefinementCost.SetVisible(level != GIDatabase.REFINEMENT_LEVEL_MAX, ViewStates.Invisible);
        }

        private void SetWeaponSeries()
        {
            // Only weapons that belong to a series get the section. Independent weapons have the
            // section title and its layout removed with Gone.
            if (_weapon.Series != AppDomain.Enums.WeaponSeries.Independent)
            {
                FindViewById<View>(Resource.Id.titleSection5).SetTitleDivider("Series");

                FindViewById<TextView>(Resource.Id.textviewWeaponPartOfSeries).SetText($"Part of the {_weapon.Series.ResolveName()} series").ToFont();

                // Gathers every weapon in the same series, including this one, sorted by weapon
                // type so the cards keep a stable order.
                var list = Database.GetWeapons().Where(x => x.Series == _weapon.Series).OrderBy(x => x.TypeOfWeapon).ToList();
                var layout = FindViewById<ViewGroup>(Resource.Id.layoutWeaponSeries);

                for (int i = 0; i < list.Count; i++)
                {
                    var current = list[i];
                    // Each card's callback opens the tapped entry unless it is the weapon already
                    // shown, so tapping the current weapon does nothing.
                    var view = RarityCardViewNew.Create(LayoutInflater, layout, current, x =>
                    {
                        if (_weapon != current)
                        {
                            x.LaunchView(this);
                        }
                    }).SetLabel($"{current.TypeOfWeapon}");
                    _rarityCardViews.Add(view);
                    layout.AddView(view);
                }
            }
            else
            {
                FindViewById<View>(Resource.Id.titleSection5).SetVisible(false, ViewStates.Gone);
                FindViewById<View>(Resource.Id.layoutOwnPages).SetVisible(false, ViewStates.Gone);
            }
        }

        private void SetStats(int phase)
        {
            // Elemental Mastery is shown as a whole number. Other stats are shown as percentages
            // with one decimal, for example 12.04 becomes "12.0%".
            string FormatStatString(float value)
            {
                if (_weapon.Stat == "Elemental Mastery") return $"{value:N0}";
                else return $"{value:0.0}%";
            }

            if (_stats == null) return;

            // Phases from 0 to 6 are possible. The level range comes from a fixed table, for
            // example phase 2 covers levels 40 to 50. When the weapon has no stats row for the
            // phase, the phase number is still shown and every other cell is blanked.
            if (_stats.Count > phase)
            {
                _textviewStatsPhase.SetText($"{phase}");
                _textviewStatsMinLevel.SetText(phase switch { 0 => "1", 1 => "20", 2 => "40", 3 => "50", 4 => "60", 5 => "70", 6 => "80", _ => string.Empty });
                _textviewStatsMaxLevel.SetText(phase switch { 0 => "20", 1 => "40", 2 => "50", 3 => "60", 4 => "70", 5 => "80", 6 => "90", _ => string.Empty });
                _textviewStatsAtkMin.SetText($"{_stats[phase].BaseATK:N0}");
                _textviewStatsAtkMax.SetText($"{_stats[phase].MaxATK:N0}");
                _textviewStatsStatMin.SetText($"{FormatStatString(_stats[phase].BaseStat):N0}");
                _textviewStatsStatMax.SetText($"{FormatStatString(_stats[phase].MaxStat):N0}");
            }
            else
            {
                _textviewStatsPhase.SetText($"{phase}");
                _textviewStatsMinLevel.SetText(string.Empty);
                _textviewStatsMaxLevel.SetText(string.Empty);
                _textviewStatsAtkMin.SetText(string.Empty);
                _textviewStatsAtkMax.SetText(string.Empty);
                _textviewStatsStatMin.SetText(string.Empty);
                _textviewStatsStatMax.SetText(string.Empty);
            }
        }

        private void ButtonCharacterBuilds_OnClick()
        {
            var bundle = new Bundle();
            // PutCharacterBuilds is given a filter that keeps builds whose WeaponBuilds list this
            // weapon's name. Its result decides between opening the list and showing a message.
            if(IntentExtensions.PutCharacterBuilds(bundle, Database, 
                x => x.WeaponBuilds.Any(e => e.Weapon == _weapon.Name)))
            {
                var suggestions = new Android.Content.Intent(this, typeof(CharacterBuildsActivity));
                suggestions.PutExtra("Bundle", bundle);
                suggestions.PutExtra("Title", "Character Builds");
                // The subtitle uses the weapon's ToString, the same text the inventory messages
                // use.
                suggestions.PutExtra("Subtitle", $"For {_weapon}");
                StartActivity(suggestions);
            }
            else if(Window?.DecorView != null)
            {
                Snackbar.Make(Window.DecorView, "There are no Builds available for this Weapon", Snackbar.LengthLong).Show();
            }
        }

        private void ButtonTracker_OnClick()
        {
            // The weapon goes into the tracker intent through PutWeapon, and the launch goes
            // through the shared Launch helper.
            var intent = IntentExtensions.PutWeapon(new Android.Content.Intent(this, typeof(WeaponTrackerActivity)),_weapon);
            Launch.Activity(this, intent);
        }

        private void ButtonRefinementLevel_OnClick(int id)
        {
            // Any id other than buttons 2 to 5 falls to level 1, which covers buttonRefinement1.
            // Each case returns without redrawing when that level is already current.
            switch (id)
            {
                case Resource.Id.buttonRefinement2: if (_currentRefinementLevel != 2) SetRefinement(2); return;
                case Resource.Id.buttonRefinement3: if (_currentRefinementLevel != 3) SetRefinement(3); return;
                case Resource.Id.buttonRefinement4: if (_currentRefinementLevel != 4) SetRefinement(4); return;
                case Resource.Id.buttonRefinement5: if (_currentRefinementLevel != 5) SetRefinement(5); return;
                default: if (_currentRefinementLevel != 1) SetRefinement(1); return;
            }
        }
        private void ButtonStatsPhase_OnClick(int id)
        {
            // All phase buttons are made non-clickable while the phase view and table update, and
            // are made clickable again afterwards. Null entries are skipped because FindViewById
            // may return null.
            _statsPhaseGroup.ForEach(x => { if (x != null) x.Clickable = false; });

            // The new phase depends on both the tapped button and the phase now shown, so
            // CurrentPhase is read before SetPhase changes it.
            var phase = GetPhaseFromPhaseViewClick(id, _statsPhaseView.CurrentPhase);
            _statsPhaseView.SetPhase(phase);            
            SetStats(phase);
            _statsPhaseGroup.ForEach(x => { if (x != null) x.Clickable = true; });
        }

        /// <summary>
        /// Tapping button k selects phase k + 1, and tapping it again returns to phase 0. For
        /// example, with phase 3 shown, buttonPhase2 gives 0 and buttonPhase4 gives 5. Unknown ids
        /// give 0.
        /// </summary>
        private int GetPhaseFromPhaseViewClick(int id, int currentPhase)
        {
            return id switch
            {
                Resource.Id.buttonPhase0 => currentPhase == 1 ? 0 : 1,
                Resource.Id.buttonPhase1 => currentPhase == 2 ? 0 : 2,
                Resource.Id.buttonPhase2 => currentPhase == 3 ? 0 : 3,
                Resource.Id.buttonPhase3 => currentPhase == 4 ? 0 : 4,
                Resource.Id.buttonPhase4 => currentPhase == 5 ? 0 : 5,
                Resource.Id.buttonPhase5 => currentPhase == 6 ? 0 : 6,
                _ => 0
            };
        }

        public override void OnClick(View view)
        {
            // Haptic feedback is given for every tap, including taps passed on to the base class.
            view.HapticFeedback();
            switch (view.Id)
            {
                case Resource.Id.buttonRefinement1:
                case Resource.Id.buttonRefinement2:
                case Resource.Id.buttonRefinement3:
                case Resource.Id.buttonRefinement4:
                case Resource.Id.buttonRefinement5: ButtonRefinementLevel_OnClick(view.Id); break;

                case Resource.Id.buttonPhase0:
                case Resource.Id.buttonPhase1:
                case Resource.Id.buttonPhase2:
                case Resource.Id.buttonPhase3:
                case Resource.Id.buttonPhase4:
                case Resource.Id.buttonPhase5: ButtonStatsPhase_OnClick(view.Id); break;

                case Resource.Id.buttonFABsuggestions: ButtonCharacterBuilds_OnClick(); break;
                case Resource.Id.buttonFABfarming: ButtonTracker_OnClick(); break;
                // Ids not handled here, such as the header controls, go to the base
                // implementation.
                default: base.OnClick(view); break;
            }
        }

        protected override bool HasInInventory()
        {
            // AddOrRemoveFromInventory reads this to choose whether to add or to remove.
            return InventorySystem.HasWeapon(_weapon);
        }

        protected override void AddOrRemoveFromInventory()
        {
            Snackbar sb;
            // Every change is saved right away, and the Undo action reverses it and saves again.
            // The action dismisses the Snackbar itself, which it can reach because sb is assigned
            // before SetAction captures it. The message stays up for 5000 milliseconds.
            if (HasInInventory())
            {
                InventorySystem.RemoveWeapon(_weapon);
                InventorySystem.SaveWeapons();
                sb = Snackbar.Make(Window.DecorView, $"{_weapon} was removed from your Inventory.", 5000);
                sb.SetAction("Undo", (view) =>
                    {
                        InventorySystem.AddWeapon(_weapon);
                        InventorySystem.SaveWeapons();
                        sb.Dismiss();
                    });
            }
            else
            {
                InventorySystem.AddWeapon(_weapon);
                InventorySystem.SaveWeapons();
                sb = Snackbar.Make(Window.DecorView, $"{_weapon} was added to your Inventory.", 5000);
                sb.SetAction("Undo", (view) =>
                    {
                        InventorySystem.RemoveWeapon(_weapon);
                        InventorySystem.SaveWeapons();
                        sb.Dismiss();
                    });
            }
            // Both branches share the orange action color and the Show call, which is why sb is
            // declared outside them.
            sb.SetActionTextColor(App.GetColorCompat(Resource.Color.orange));
            sb.Show();
        }
    }
}
