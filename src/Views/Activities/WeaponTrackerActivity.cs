/*
 * Shows and edits one weapon's progress tracker in three rows, level, refinement and ascension
 * phase, each with a progress bar and a collapsible details fragment. The weapon and the tracker
 * index come from the launching intent, and the tracker itself is taken from TrackerSystem. Every
 * edit follows the same path: change the tracker, store targets in PrefManager, save, then run
 * every action in _updates so bars and any open fragments are redrawn. Clicks reach OnClick by
 * view id, the details buttons go through a view-to-action dictionary, and committing ascension
 * materials arrives as a fragment result that opens a confirmation dialog.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Widget;

using Fragment = AndroidX.Fragment.App.Fragment;

using GenshinAssistant.Views.Fragments.ProgressViewFragments;
using GenshinAssistant.Views.Fragments;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Input;
using GenshinAssistant.Views.Dialogs.Alerts;

using GenshinAssistant.Models;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Extensions;
using GenshinAssistant.Enums;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Singletons;
using static GenshinAssistant.App;

using View = Android.Views.View;
using Math = Java.Lang.Math;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    class WeaponTrackerActivity : BaseActivity, View.IOnClickListener, Android.Views.IMenuItemOnMenuItemClickListener, AndroidX.Fragment.App.IFragmentResultListener
    {
        /// <summary>
        /// The tracker being edited; it is replaced in InitializeViews with the one TrackerSystem
        /// holds for this weapon and index.
        /// </summary>
        public WeaponTracker _tracker;

        private AppDomain.Models.Entities.Weapon _weapon;

        private ProgressTrackerView _levelTrackerProgressView;
        private ProgressTrackerView _ascensionTrackerProgressView;
        private ProgressTrackerView _refinementTrackerProgressView;

        /// <summary>
        /// Maps each row's details button to the action that toggles its fragment; OnClick uses
        /// this for ids it does not match directly.
        /// </summary>
        private Dictionary<View, Action> _detailCallbacks;
        /// <summary>
        /// Refresh steps that redraw the progress bars and reopen expanded fragments; run all of
        /// them after any change to the tracker.
        /// </summary>
        private List<Action> _updates;

        private View _buttonSettings;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.content_tracker_weapon, Resource.Id.WeaponTrackerContainer);

            // The content is hidden while the intent is checked and views are filled, then shown
            // again at the end.
            HideContentContainer(false);
            // Without a weapon in the intent nothing is set up and the activity finishes, so no
            // listeners are attached.
            if (CheckIntent())
            {
                InitializeViews();
                RegisterEvents();
            }
            else Finish();
            ShowContentContainer(true);
        }

        private bool CheckIntent()
        {
            // Returns false when there is no intent or it carries no weapon, which makes OnCreate
            // finish the activity.
            if (Intent is null) return false;
            _weapon = Intent.GetWeapon();
            return _weapon != null;
        }

        private void InitializeViews()
        {
            // Both collections are created before the setup methods, which add to them.
            _updates = new List<Action>();
            _detailCallbacks = new Dictionary<View, Action>();

            FindViewById<ImageView>(Resource.Id.Enitity_Icon).SetImageResource(_weapon.Icon);
            FindViewById<ImageView>(Resource.Id.Enitity_Rarity)
                .SetRarityBannerSRC(_weapon);
            FindViewById<TextView>(Resource.Id.Enitity_Name)
                .SetText(_weapon.Name)
                .ToFont();
            FindViewById<ImageView>(Resource.Id.Enitity_Stars).SetRarityStars(_weapon.Rarity);

            _buttonSettings = FindViewById(Resource.Id.Button_Settings);
            // A missing "Index" extra means tracker 0 for this weapon.
            int index = Intent.GetIntExtra("Index", 0);
            _tracker = TrackerSystem.GetWeaponTracker(_weapon, index);

            SetupWeaponProgressTrackers();

            SetupTrackerDetails();

            // Turns on layout change animation so fragments expanding and collapsing inside the
            // container animate.
            if (ContentContainer is LinearLayout layout)
                layout.SetAnimateLayoutChanges();
            // First refresh: fills each progress bar from the tracker; the fragment updates do
            // nothing yet since none are open.
            _updates.ForEach(x => x?.Invoke());
        }

        private void SetupWeaponProgressTrackers()
        {
            // Level and refinement start at 1 and ascension at 0; each bar's maximum is the stored
            // target, not the game maximum.
            _levelTrackerProgressView = new ProgressTrackerView(FindViewById(Resource.Id.Level_IncludeLayout), Resource.Drawable.icon_talent_weapon_levels, "Level", null, 1, GetTargetLevel(ProgressTracker.Level));
            _refinementTrackerProgressView = new ProgressTrackerView(FindViewById(Resource.Id.Refinement_IncludeLayout), Resource.Drawable.icon_talent_weapon_refinement, "Refinement", null, 1, GetTargetLevel(ProgressTracker.Refinement));
            _ascensionTrackerProgressView = new ProgressTrackerView(FindViewById(Resource.Id.Ascension_IncludeLayout), Resource.Drawable.icon_level_ascension, "Ascension Phase", null, 0, GetTargetLevel(ProgressTracker.Ascension)).SetIconTint(GetColorCompat(Resource.Color.selector_navigation_inverse));

            // Each action reads the tracker when it runs, so it picks up the current values after
            // edits or a reset.
            _updates.Add(new Action(() => _levelTrackerProgressView.SetProgress(_tracker.Level)));
            _updates.Add(new Action(() => _refinementTrackerProgressView.SetProgress(_tracker.RefinementLevel)));
            _updates.Add(new Action(() => _ascensionTrackerProgressView.SetProgress(_tracker.AscensionPhase)));
        }

        private void SetupTrackerDetails()
        {
            // Keys are the details button view instances, so OnClick's default case can look up
            // the clicked view directly.
            _detailCallbacks.Add(_levelTrackerProgressView.Button_Details, delegate
            {
                SetFragment(_levelTrackerProgressView, ProgressTracker.Level);
            });
            _detailCallbacks.Add(_refinementTrackerProgressView.Button_Details, delegate
            {
                SetFragment(_refinementTrackerProgressView, ProgressTracker.Refinement);
            });
            _detailCallbacks.Add(_ascensionTrackerProgressView.Button_Details, delegate
            {
                SetFragment(_ascensionTrackerProgressView, ProgressTracker.Ascension);
            });

            // These refresh a row's details only when its fragment is already open; see
            // UpdateFragment.
            _updates.Add(new Action(() => UpdateFragment(_levelTrackerProgressView.FragmentContainer, ProgressTracker.Level)));
            _updates.Add(new Action(() => UpdateFragment(_refinementTrackerProgressView.FragmentContainer, ProgressTracker.Refinement)));
            _updates.Add(new Action(() => UpdateFragment(_ascensionTrackerProgressView.FragmentContainer, ProgressTracker.Ascension)));
        }

        /**************
        *    Views    *
        **************/

        private BaseFragment CreateFragment(ProgressTracker progress)
        {
            // Chooses the detail content for a row from the current value and its stored target.
            switch (progress)
            {
                case ProgressTracker.Level:
                    {
                        var currentLevel = _tracker.Level;
                        var targetLevel = GetTargetLevel(ProgressTracker.Level);
                        // While the level is not at the target, the fragment shows the EXP needed
                        // for the next level and the EXP left to reach the target, both looked up
                        // by rarity.
                        if (currentLevel != targetLevel)
                        {
                            Experience required = AppDomain.Models.Extra.WeaponEXP.AmountRequired(_weapon.Rarity, currentLevel);
                            return NextLevelFragment.CreateInstance("Weapon EXP", required.Required, AppDomain.Models.Extra.WeaponEXP.RemainingEXP(_weapon.Rarity, currentLevel, targetLevel), Resource.Drawable.icon_talent_weapon_levels, _weapon, currentLevel, targetLevel, "Enhancement Materials");
                        }
                        // A target of 90 is reported as the maximum level; any other reached
                        // target gets the "target level" message.
                        return MessageFragment.CreateInstance(targetLevel == 90 ? "You have reached the maximum level." : "You have reached your target level.");
                    }
                case ProgressTracker.Ascension:
                    {
                        var currentAscension = _tracker.AscensionPhase;
                        var targetAscension = GetTargetLevel(ProgressTracker.Ascension);
                        if (currentAscension != targetAscension)
                        {
                            // Ascension details are a material list; constellationAffect is turned
                            // off for weapons, and the "Ascension Materials" label is the value
                            // that OnFragmentResult later compares against.
                            return RequiredMaterialsFragment.CreateInstance(_weapon, currentAscension, targetAscension, "Ascension Materials", constellationAffect: false);
                        }
                        // A target of 6 is reported as the maximum phase, any other reached target
                        // as the target phase.
                        return MessageFragment.CreateInstance(targetAscension == 6 ? "You have reached the maximum phase." : "You have reached your target phase.");
                    }
                case ProgressTracker.Refinement:
                    {
                        var currentRefinement = _tracker.RefinementLevel;
                        var targetRefinement = GetTargetLevel(ProgressTracker.Refinement);
                        // Refinement always builds its fragment, even when current and target are
                        // equal.
                        return NextRefinementFragment.CreateInstance(_weapon, currentRefinement, targetRefinement);
                    }
            }
            // Returns null for any other tracker kind; both callers then skip the transaction.
            return null;
        }


        private void UpdateFragment(View view, ProgressTracker progress)
        {
            // The enum name, such as "Level", is the fragment tag, so each row has at most one
            // fragment found by that tag.
            string tag = progress.ToString();

            Fragment fragment = SupportFragmentManager.FindFragmentByTag(tag);

            void AddFragment()
            {
                fragment = CreateFragment(progress);
                if (fragment is null) return;
                SupportFragmentManager.BeginTransaction()
               .Replace(view.Id, fragment, tag)
               .CommitAllowingStateLoss();
            }

            // Rebuilds the fragment only when it is already showing, so collapsed rows stay
            // collapsed after a refresh.
            if (fragment != null)
                AddFragment();
        }

        /// <summary>
        /// Toggles a row's details: adds the fragment when none has its tag, otherwise removes it,
        /// and turns the arrow 180 degrees either way.
        /// </summary>
        private void SetFragment(ProgressTrackerView view, ProgressTracker progress)
        {
            string tag = progress.ToString();

            Fragment fragment = SupportFragmentManager.FindFragmentByTag(tag);

            void AddFragment()
            {
                fragment = CreateFragment(progress);
                if (fragment is null) return;
                SupportFragmentManager.BeginTransaction()
               .Replace(view.FragmentContainer.Id, fragment, tag)
               .CommitAllowingStateLoss();
                // Only the material list reports committed materials, so only it gets the "Commit
                // Materials" result listener, tied to this activity's lifecycle.
                if (fragment is RequiredMaterialsFragment)
                {
                    SupportFragmentManager.SetFragmentResultListener("Commit Materials", this, this);
                }
            }

            void RemoveFragment()
            {
                // Clears the result listener before removing the material fragment so results are
                // no longer delivered to it.
                if (fragment is RequiredMaterialsFragment)
                {
                    SupportFragmentManager.SetFragmentResultListener("Commit Materials", this, null);
                }
                SupportFragmentManager.BeginTransaction()
               .Remove(fragment)
               .CommitAllowingStateLoss();
            }

            if (fragment is null)
            {
                AddFragment();
                // Both branches rotate by 180, so the arrow flips back and forth on each toggle.
                view.ImageView_Arrow.Animate().RotationBy(180).SetDuration(250).Start();
            }
            else
            {
                RemoveFragment();
                view.ImageView_Arrow.Animate().RotationBy(180).SetDuration(250).Start();
            }
        }


        /// <summary>
        /// Receives the material fragment's "Commit Materials" result and asks for confirmation in
        /// an AscendDialog built from the same bundle.
        /// </summary>
        public void OnFragmentResult(string requestKey, Bundle bundle)
        {
            switch (requestKey)
            {
                case "Commit Materials":
                    {
                        AscendDialog dialog = AscendDialog.CreateInstance(bundle);
                        void Confirm()
                        {
                            dialog.InvokeOnExit();
                            // Only the ascension material set advances the tracker; for any other
                            // "Materials" value Confirm returns and nothing is saved or refreshed.
                            if (bundle.GetString("Materials") == "Ascension Materials")
                            {
                                _tracker.SetAscensionPhase(_tracker.AscensionPhase + 1);
                                // The level is moved to the one tied to the new phase, keeping the
                                // two consistent after ascending.
                                _tracker.SetLevel(_tracker.LevelBasedOnAscensionPhase(_tracker.AscensionPhase));
                            }
                            else return;
                            TrackerSystem.SaveTrackerChanges();
                            // Inventory is saved as well as the tracker, because committing
                            // materials can change inventory.
                            InventorySystem.SaveChanges();
                            _updates.ForEach(x => x?.Invoke());
                        }
                        void Exit()
                        {
                            // Exit removes both handlers before dismissing so the dialog holds no
                            // references back to these local functions.
                            dialog.Confirm -= Confirm;
                            dialog.Exit -= Exit;
                            dialog.DismissAllowingStateLoss();
                        }
                        dialog.Confirm += Confirm;
                        dialog.Exit += Exit;
                        dialog.Show(this);
                        break;
                    }
            }
        }

        /**************
         *   Events   *
         **************/

        protected override void RegisterEvents()
        {
            // Each row has two listeners: the row itself opens the number picker and its details
            // button toggles the fragment.
            _levelTrackerProgressView.SetOnClickListener(this);
            _levelTrackerProgressView.SetDetailsOnClickListener(this);

            _ascensionTrackerProgressView.SetOnClickListener(this);
            _ascensionTrackerProgressView.SetDetailsOnClickListener(this);

            _refinementTrackerProgressView.SetOnClickListener(this);
            _refinementTrackerProgressView.SetDetailsOnClickListener(this);

            _buttonSettings.SetOnClickListener(this);

            // Inventory changes refresh the material-based details while this activity is
            // registered.
            InventorySystem.MaterialsChanged += InventorySystem_MaterialsChanged;
        }

        protected override void UnregisterEvents()
        {
            // Clears every listener set in RegisterEvents, including the inventory event
            // subscription below.
            _levelTrackerProgressView.SetOnClickListener(null);
            _levelTrackerProgressView.SetDetailsOnClickListener(null);

            _ascensionTrackerProgressView.SetOnClickListener(null);
            _ascensionTrackerProgressView.SetDetailsOnClickListener(null);

            _refinementTrackerProgressView.SetOnClickListener(null);
            _refinementTrackerProgressView.SetDetailsOnClickListener(null);

            _buttonSettings.SetOnClickListener(null);

            InventorySystem.MaterialsChanged -= InventorySystem_MaterialsChanged;
        }

        /**************
         *   Event    *
         **************/

        private void InventorySystem_MaterialsChanged()
        {
            // Only level and ascension details are refreshed, and only if open; refinement details
            // are left as they are.
            UpdateFragment(_levelTrackerProgressView.FragmentContainer, ProgressTracker.Level);
            UpdateFragment(_ascensionTrackerProgressView.FragmentContainer, ProgressTracker.Ascension);
        }

        /**************
         *   OnEvent   *
         **************/

        public void OnClick(View view)
        {
            view.HapticFeedback();
            // Row ids open number pickers, the settings id opens the menu, and any other view is
            // looked up among the details buttons.
            switch (view.Id)
            {
                case Resource.Id.Level_IncludeLayout:
                    {
                        // The picker allows levels 1 to 90, starts at the current level, and also
                        // edits the level target.
                        LaunchInputDialog("Set Weapon Level", Resource.Drawable.icon_talent_weapon_levels, 0, new NumberValues() { Min = 1, Max = 90, Value = _tracker.Level }, GetTargetLevel(ProgressTracker.Level), (value, target) =>
                        {
                            TrackerSystem.SetTrackerLevel(_weapon, _tracker, value);
                            SetTargetLevel(ProgressTracker.Level, target);
                            _levelTrackerProgressView.SetMax(target);

                            // If the current phase does not fit the new level, the phase is
                            // derived from the level so the pair stays valid.
                            if (!_tracker.PhaseWithinLevel(_tracker.AscensionPhase, value))
                                _tracker.AscensionPhase = _tracker.AscensionPhaseBasedOnLevel(value);

                            // Likewise, if the ascension target does not fit the new level target,
                            // it is replaced by the phase that target level allows, and that bar's
                            // maximum follows.
                            if (!_tracker.PhaseWithinLevel(GetTargetLevel(ProgressTracker.Ascension), target))
                            {
                                int max_phase = _tracker.AscensionPhaseBasedOnLevel(target);
                                SetTargetLevel(ProgressTracker.Ascension, max_phase);
                                _ascensionTrackerProgressView.SetMax(max_phase);
                            }
                            TrackerSystem.SaveTrackerChanges();
                            _updates.ForEach(x => x?.Invoke());
                        });
                        break;
                    }
                case Resource.Id.Ascension_IncludeLayout:
                    {
                        LaunchInputDialog("Set Ascension Phase", Resource.Drawable.icon_level_ascension, Resource.Color.selector_navigation_inverse, new NumberValues() { Min = GIDatabase.ASCENSION_LEVEL_MIN, Max = GIDatabase.ASCENSION_LEVEL_MAX, Value = _tracker.AscensionPhase }, GetTargetLevel(ProgressTracker.Ascension), (value, target) =>
                        {
                            // Mirrors the level case: the phase is set directly, then the level
                            // and level target are adjusted to fit it.
                            _tracker.AscensionPhase = value;
                            SetTargetLevel(ProgressTracker.Ascension, target);
                            _ascensionTrackerProgressView.SetMax(target);

                            if (!_tracker.PhaseWithinLevel(value, _tracker.Level)) _tracker.Level = _tracker.LevelBasedOnAscensionPhase(value);

                            // When the chosen phase target does not fit the level target, the
                            // level target becomes the level that phase allows.
                            if (!_tracker.PhaseWithinLevel(target, GetTargetLevel(ProgressTracker.Level)))
                            {
                                int max_level = _tracker.LevelBasedOnAscensionPhase(target);
                                SetTargetLevel(ProgressTracker.Level, max_level);
                                _levelTrackerProgressView.SetMax(max_level);
                            }
                            TrackerSystem.SaveTrackerChanges();
                            _updates.ForEach(x => x?.Invoke());
                        });
                        break;
                    }
                case Resource.Id.Refinement_IncludeLayout:
                    {
                        LaunchInputDialog("Set Refinement Rank", Resource.Drawable.icon_talent_weapon_refinement, 0, new NumberValues() { Min = GIDatabase.REFINEMENT_LEVEL_MIN, Max = GIDatabase.REFINEMENT_LEVEL_MAX, Value = _tracker.RefinementLevel }, GetTargetLevel(ProgressTracker.Refinement), (value, target) =>
                        {
                            // Refinement has no link to level or phase, so only its own value,
                            // target and bar maximum change.
                            TrackerSystem.SetWeaponTrackerRefinement(_weapon, _tracker, value);
                            SetTargetLevel(ProgressTracker.Refinement, target);
                            _refinementTrackerProgressView.SetMax(target);
                            TrackerSystem.SaveTrackerChanges();
                            _updates.ForEach(x => x?.Invoke());
                        });
                        break;
                    }
                case Resource.Id.Button_Settings:
                    {
                        Settings_OnClick();
                        break;
                    }
                default:
                    {
                        // Details buttons are matched by view instance; an unknown view finds no
                        // action and is ignored.
                        if (_detailCallbacks.TryGetValue(view, out var callback))
                            callback?.Invoke();
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows a number picker for one value and its target; onConfirm receives the picked value
        /// and target.
        /// </summary>
        private void LaunchInputDialog(string title, int icon, int iconTint, NumberValues values, int target, Action<int, int> onConfirm)
        {
            TrackerNumberPickerDialog dialog = TrackerNumberPickerDialog.CreateInstance(icon, iconTint, title, values, target);
            void Confirm(int value, int target)
            {
                // The exit step runs first, then the caller's update, so the dialog closes before
                // the tracker changes.
                dialog.InvokeOnExit();
                onConfirm?.Invoke(value, target);
            }
            void Exit()
            {
                dialog.Confirm -= Confirm;
                dialog.Exit -= Exit;
                dialog.DismissAllowingStateLoss();
            }
            dialog.Confirm += Confirm;
            dialog.Exit += Exit;
            dialog.Show(this);
        }

        /// <summary>
        /// Targets are stored per weapon name, for example "Name Target Level", so all trackers of
        /// the same weapon share them whatever their index.
        /// </summary>
        private int GetTargetLevel(ProgressTracker progress)
        {
            // Defaults apply when nothing is stored: level 90 and the database maxima for
            // ascension and refinement; an unknown kind gives 0.
            return progress switch
            {
                ProgressTracker.Level => PrefManager.GetInt($"{_weapon.Name} Target Level", 90),
                ProgressTracker.Ascension => PrefManager.GetInt($"{_weapon.Name} Target Ascension", GIDatabase.ASCENSION_LEVEL_MAX),
                ProgressTracker.Refinement => PrefManager.GetInt($"{_weapon.Name} Target Refinement", GIDatabase.REFINEMENT_LEVEL_MAX),
                _ => 0
            };
        }

        private void SetTargetLevel(ProgressTracker progress, int target)
        {
            // Uses the same keys GetTargetLevel reads; an unknown kind stores nothing.
            switch (progress)
            {
                case ProgressTracker.Level:
                    PrefManager.StoreInt($"{_weapon.Name} Target Level", target);
                    break;
                case ProgressTracker.Ascension:
                    PrefManager.StoreInt($"{_weapon.Name} Target Ascension", target);
                    break;
                case ProgressTracker.Refinement:
                    PrefManager.StoreInt($"{_weapon.Name} Target Refinement", target);
                    break;
            }
        }

        /// <summary>
        /// Writes the targets back to the database maxima and sets each bar's maximum; called from
        /// the reset confirmation.
        /// </summary>
        private void ResetTargetLevels()
        {
            SetTargetLevel(ProgressTracker.Level, GIDatabase.CHARACTER_LEVEL_MAX);
            SetTargetLevel(ProgressTracker.Ascension, GIDatabase.ASCENSION_LEVEL_MAX);
            SetTargetLevel(ProgressTracker.Refinement, GIDatabase.REFINEMENT_LEVEL_MAX);
            _levelTrackerProgressView.SetMax(90);
            _ascensionTrackerProgressView.SetMax(GIDatabase.ASCENSION_LEVEL_MAX);
            _refinementTrackerProgressView.SetMax(GIDatabase.REFINEMENT_LEVEL_MAX);
        }

        private void Settings_OnClick()
        {
            // Builds the popup menu by hand so it can be anchored to the settings button and show
            // item icons.
            AndroidX.AppCompat.View.Menu.MenuBuilder menu = new(this);
            AndroidX.AppCompat.View.Menu.MenuPopupHelper helper = new(this, menu);
            new Android.Views.MenuInflater(this).Inflate(Resource.Menu.floating_tracker_weapon, menu);
            helper.SetAnchorView(_buttonSettings);
            void ActionDelete()
            {
                // Only the reset item gets this activity as its click listener.
                menu.FindItem(Resource.Id.Floating_Action_Reset).SetOnMenuItemClickListener(this);
            }
            menu.SetOptionalIconsVisible(true);
            ActionDelete();
            helper.Show();
        }

        public bool OnMenuItemClick(Android.Views.IMenuItem item)
        {
            _buttonSettings.HapticFeedback();
            // Returns true only for the reset item, marking the click as handled.
            if (item.ItemId == Resource.Id.Floating_Action_Reset)
            {
                ResetTracker();
                return true;
            }
            return false;
        }

        private void ResetTracker()
        {
            // Resetting waits for confirmation; on confirm the tracker and targets are reset,
            // saved and redrawn before the dialog exits.
            ConfirmationDialog dialog = ConfirmationDialog.CreateInstance("Are you sure?", $"Do you want to reset {_weapon}'s progress?", false);
            void Confirm()
            {
                _tracker.ResetTracker();
                ResetTargetLevels();
                TrackerSystem.SaveTrackerChanges();
                // Refresh runs after the targets are reset, so the bars and any open fragments
                // show the new values.
                _updates.ForEach(x => x?.Invoke());
                dialog.InvokeOnExit();
            }
            void Exit()
            {
                dialog.Confirm -= Confirm;
                dialog.Exit -= Exit;
                dialog.DismissAllowingStateLoss();
            }
            dialog.Confirm += Confirm;
            dialog.Exit += Exit;
            dialog.Show(this);
        }
    }
}
