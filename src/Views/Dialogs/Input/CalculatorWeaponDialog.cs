/*
 * A dialog that edits a weapon's calculator tracker: the current level and ascension phase plus a
 * target for each, kept consistent with one another. OnCreate fetches the weapon's calculator
 * tracker from TrackerSystem. InitializeViews fills two rows and gives each a click action and a
 * refresh action. A click opens a number picker. On confirm, the other value is adjusted whenever
 * the pair no longer fits, every refresh action runs, and the calculator changes are saved. The
 * options button can either open the weapon tracker activity or copy values from the regular
 * weapon tracker into the calculator. Listeners are attached in OnViewCreated and removed in
 * OnDestroyView.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Android.Content;
using Google.Android.Material.Button;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Enums;
using GenshinAssistant.Models;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Persistance;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Views.Dialogs.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Views.Dialogs.Input
{
    class CalculatorWeaponDialog : BaseDialogFragment, View.IOnClickListener
    {

        private Weapon _weapon;
        private Calculator _calculator;
        private WeaponTracker _weaponCalculatorTracker;
        private MaterialButton _buttonTracker;

        /// <summary>
        /// Maps each row view to the action to run when it is clicked; OnClick looks up the clicked
        /// view here.
        /// </summary>
        private Dictionary<View, Action> _trackables;
        /// <summary>
        /// Refresh actions for the row texts. Every path that changes values runs all of them, so
        /// both rows show current numbers even when only one was edited.
        /// </summary>
        private List<Action> _updates;

        public static CalculatorWeaponDialog CreateInstance(Weapon weapon)
        {
            var dialog = new CalculatorWeaponDialog();
            var args = new Bundle().PutWeapon(weapon);
            args.PutDialogInfo(Resource.Layout.tracker_recomendation, weapon.Name, weapon.Icon);
            dialog.Arguments = args;
            return dialog;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            this.Cancelable = true;

            _weapon = Arguments.GetWeapon();
            _calculator = TrackerSystem.Calculator;

            // The same 0 is passed with this weapon to every TrackerSystem call in the dialog, so
            // all reads and writes address the same entry.
            _weaponCalculatorTracker = _calculator.GetWeaponTracker(_weapon, 0);

            // Created here in OnCreate, before InitializeViews fills them during OnViewCreated.
            _trackables = new Dictionary<View, Action>();
            _updates = new List<Action>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.tracker_recomendation);

            _buttonTracker = view.FindViewById<MaterialButton>(Resource.Id.button_self_tracker).ToFont();

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            InitializeViews(view);
            RegisterEvents();
        }

        private void InitializeViews(View view)
        {
            // Level row. An icon of 0 makes CreateTrackableView leave the row's image untouched.
            // The target shown comes from the calculator targets, not the regular tracker.
            CreateTrackableView(view.FindViewById<View>(Resource.Id.tracker_level), 0, "Level", _weaponCalculatorTracker.Level, TrackerSystem.GetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Level), () =>
            {
                // The picker is bounded to 1..90, starts at the current level, and receives the
                // stored level target as its second value.
                LaunchInputDialog("Set Weapon Level", Resource.Drawable.vd_level_capped, 0, new NumberValues { Min = 1, Max = 90, Value = _weaponCalculatorTracker.Level }, TrackerSystem.GetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Level), (value, target) =>
                {
                    _weaponCalculatorTracker.SetLevel(value);
                    TrackerSystem.SetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Level, target);

                    // If the new current level does not fit the current phase, the phase is
                    // recomputed from the level. For example, confirming 90 replaces the phase
                    // with AscensionPhaseBasedOnLevel(90).
                    if (!_weaponCalculatorTracker.PhaseWithinLevel(_weaponCalculatorTracker.AscensionPhase, value))
                        _weaponCalculatorTracker.SetAscensionPhase(_weaponCalculatorTracker.AscensionPhaseBasedOnLevel(value));

                    // The same check runs on the targets: the stored ascension target is tested
                    // against the new level target and replaced when it does not fit.
                    if (!_weaponCalculatorTracker.PhaseWithinLevel(TrackerSystem.GetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Ascension), target))
                    {
                        var phase = _weaponCalculatorTracker.AscensionPhaseBasedOnLevel(target);
                        TrackerSystem.SetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Ascension, phase);
                    }

                    // Both rows are refreshed from the tracker before the changes are saved.
                    _updates.ForEach(x => x?.Invoke());
                    TrackerSystem.SaveCalculatorChanges();
                });
            });

            // Finds the text views by id again on each run and reads live values, so the text
            // matches whatever the tracker holds at that moment.
            _updates.Add(() =>
            {
                view.FindViewById<View>(Resource.Id.tracker_level)
                    .FindViewById<TextView>(Resource.Id.text_from)
                    .SetText($"{_weaponCalculatorTracker.Level}");

                view.FindViewById<View>(Resource.Id.tracker_level)
                    .FindViewById<TextView>(Resource.Id.text_target)
                    .SetText($"{TrackerSystem.GetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Level)}");
            });

            // The ascension row mirrors the level row with the roles swapped, and also passes no
            // icon.
            CreateTrackableView(view.FindViewById<View>(Resource.Id.tracker_ascension), 0, "Ascension", _weaponCalculatorTracker.AscensionPhase, TrackerSystem.GetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Ascension), () =>
            {
                // Bounds come from the GIDatabase ascension min and max, and the picker icon is
                // tinted white.
                LaunchInputDialog("Set Ascension Phase", Resource.Drawable.vd_ascension_applied, Resource.Color.white, new NumberValues { Min = GIDatabase.ASCENSION_LEVEL_MIN, Max = GIDatabase.ASCENSION_LEVEL_MAX, Value = _weaponCalculatorTracker.AscensionPhase }, TrackerSystem.GetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Ascension), (value, target) =>
                {
                    _weaponCalculatorTracker.SetAscensionPhase(value);
                    TrackerSystem.SetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Ascension, target);

                    // A phase that does not fit the current level pulls the level to
                    // LevelBasedOnAscensionPhase(value). The target level is corrected the same
                    // way just below.
                    if (!_weaponCalculatorTracker.PhaseWithinLevel(value, _weaponCalculatorTracker.Level))
                        _weaponCalculatorTracker.SetLevel(_weaponCalculatorTracker.LevelBasedOnAscensionPhase(value));

                    if (!_weaponCalculatorTracker.PhaseWithinLevel(target, TrackerSystem.GetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Level)))
                    {
                        var level = _weaponCalculatorTracker.LevelBasedOnAscensionPhase(target);
                        TrackerSystem.SetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Level, level);
                    }

                    _updates.ForEach(x => x?.Invoke());
                    TrackerSystem.SaveCalculatorChanges();
                });
            });

            _updates.Add(() =>
            {
                view.FindViewById<View>(Resource.Id.tracker_ascension)
                    .FindViewById<TextView>(Resource.Id.text_from)
                    .SetText($"{_weaponCalculatorTracker.AscensionPhase}");

                view.FindViewById<View>(Resource.Id.tracker_ascension)
                    .FindViewById<TextView>(Resource.Id.text_target)
                    .SetText($"{TrackerSystem.GetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Ascension)}");
            });
        }

        /// <summary>
        /// Sets the row's icon, title and from/target text once, then records its click action.
        /// Dictionary.Add throws if the same view is registered twice.
        /// </summary>
        private void CreateTrackableView(View view, int icon, string title, int from, int to, Action onClick)
        {
            if (icon != default(int))
                view.FindViewById<ImageView>(Resource.Id.tracker_icon).SetImageResized(icon, Resource.Dimension.large_icon_scaled_size);

            view.FindViewById<TextView>(Resource.Id.tracker_text)
                .SetText(title)
                .ToFont();

            view.FindViewById<TextView>(Resource.Id.text_from)
                .SetText($"{from}")
                .ToFont();

            view.FindViewById<TextView>(Resource.Id.text_target)
                .SetText($"{to}")
                .ToFont();

            _trackables.Add(view, onClick);
        }

        /// <summary>
        /// Opens a number picker and wires two local handlers. ExitAction unsubscribes both and
        /// dismisses the picker, so each picker releases its handlers when it exits.
        /// </summary>
        private void LaunchInputDialog(string title, int icon, int iconTint, NumberValues values, int target, Action<int, int> onConfirm)
        {
            var dialog = TrackerNumberPickerDialog.CreateInstance(icon, iconTint, title, values, target);

            // This parameter shadows the method's target argument, so onConfirm receives the
            // target picked by the user, not the initial one.
            void ConfirmAction(int value, int target)
            {
                // InvokeOnExit is called on the picker before the caller's onConfirm runs.
                dialog.InvokeOnExit();
                onConfirm?.Invoke(value, target);
            };

            void ExitAction()
            {
                dialog.Confirm -= ConfirmAction;
                dialog.Exit -= ExitAction;
                dialog.DismissAllowingStateLoss();
            };

            dialog.Confirm += ConfirmAction;
            dialog.Exit += ExitAction;

            dialog.Show(Activity);
        }

        private void RegisterEvents()
        {
            _buttonTracker.SetOnClickListener(this);

            _trackables.SetOnClickListener(this);
        }

        private void UnregisterEvents()
        {
            _buttonTracker.SetOnClickListener(null);

            _trackables.SetOnClickListener(null);
        }

        /// <summary>
        /// The self-tracker button opens the options. Any other view is looked up in _trackables,
        /// and views not found there do nothing.
        /// </summary>
        public void OnClick(View view)
        {
            view.HapticFeedback();

            if (view.Id == Resource.Id.button_self_tracker)
            {
                LaunchTrackerOptions();
            }
            else
            {
                if (_trackables.TryGetValue(view, out var onClick))
                    onClick?.Invoke();
            }
        }

        private void LaunchTrackerOptions()
        {
            // Items are matched by their label strings in ItemClickListener, so the labels here
            // and the comparisons below must stay identical.
            var options = OptionsDialog.CreateInstance("Tracker Options", Resource.Drawable.ic_edit_applied, new List<KeyValuePair<string, int>>
            {
                KeyValuePair.Create("Edit Tracker", Resource.Drawable.vd_body),
                KeyValuePair.Create("Copy Tracker", Resource.Drawable.vd_copy),
            });

            void ItemClickListener(string item)
            {
                if (item == "Edit Tracker")
                {
                    // Opens the weapon tracker activity for this weapon. The options dialog is
                    // left open here.
                    var intent = new Intent(Activity, typeof(WeaponTrackerActivity)).PutWeapon(_weapon);
                    Launch.Activity(Activity, intent);
                }

                if (item == "Copy Tracker")
                {
                    // The options are closed first, then the values are copied.
                    options.InvokeOnExit();
                    SyncFromTracker();
                }
            }

            void ExitListener()
            {
                options.ItemClick -= ItemClickListener;
                options.Exit -= ExitListener;
                options.DismissAllowingStateLoss();
            }

            options.ItemClick += ItemClickListener;
            options.Exit += ExitListener;
            options.Show(Activity);
        }

        /// <summary>
        /// Copies the current level and phase, and the level and ascension targets, from the
        /// weapon's regular tracker into the calculator. It then refreshes and saves like the
        /// picker paths, but skips the fit checks, so the values are copied exactly as they are.
        /// </summary>
        private void SyncFromTracker()
        {
            var weaponTracker = TrackerSystem.GetWeaponTracker(_weapon, 0);

            _weaponCalculatorTracker.SetLevel(weaponTracker.Level);
            _weaponCalculatorTracker.SetAscensionPhase(weaponTracker.AscensionPhase);

            TrackerSystem.SetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Level, TrackerSystem.GetTargetLevel(_weapon, 0, ProgressTracker.Level));
            TrackerSystem.SetTargetLevelForCalculator(_weapon, 0, ProgressTracker.Ascension, TrackerSystem.GetTargetLevel(_weapon, 0, ProgressTracker.Ascension));

            _updates.ForEach(x => x?.Invoke());
            TrackerSystem.SaveCalculatorChanges();
        }

        public override void OnDestroyView()
        {
            // Listeners are detached before base teardown so the views stop calling into this
            // fragment.
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
