/*
 * Shows a dialog where the user sets a character's calculator values: current and target level,
 * ascension phase and up to three talent levels. Each row is set up by CreateTrackableView, which
 * stores the row's click action in _trackables, and a refresh closure is added to _updates.
 * OnClick looks the tapped view up in _trackables and opens a number picker. The picker's confirm
 * callback writes the value and target to the calculator tracker and TrackerSystem, keeps level
 * and ascension consistent with each other, runs every closure in _updates and saves. The options
 * button can also copy the character's regular tracker values into the calculator.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Button;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Enums;
using GenshinAssistant.Exceptions;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models;
using GenshinAssistant.Persistance;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Views.Dialogs.Options;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Views.Dialogs.Input
{
    /// <summary>
    /// Fragment that is also its own click listener: the options button and every row in
    /// _trackables route taps to OnClick.
    /// </summary>
    internal class CalculatorCharacterDialog : BaseDialogFragment, View.IOnClickListener
    {
        /// <summary>
        /// Character read from the fragment arguments in OnCreate; it keys every TrackerSystem
        /// lookup in this dialog.
        /// </summary>
        private Character _character;
        private Calculator _calculator;
        /// <summary>
        /// Calculator-side tracker for _character; it holds the current values, while the targets
        /// live in TrackerSystem.
        /// </summary>
        private CharacterTracker _characterCalculatorTracker;
        /// <summary>
        /// Options button; OnClick recognises it by its resource id rather than through
        /// _trackables.
        /// </summary>
        private MaterialButton _buttonTracker;
        /// <summary>
        /// Maps each row's container view to the action that opens its picker; OnClick uses the
        /// tapped view itself as the key.
        /// </summary>
        private Dictionary<View, System.Action> _trackables;
        /// <summary>
        /// Refresh closures, one per configured row, that rewrite that row's current and target
        /// text from the stored values; each confirm runs all of them because a change to one row
        /// can change another.
        /// </summary>
        private List< System.Action> _updates;

        /// <summary>
        /// Builds the dialog with the character and the layout, title and icon stored in the
        /// arguments bundle, so they can be read back in OnCreate.
        /// </summary>
        public static CalculatorCharacterDialog CreateInstance(Character character)
        {
            var dialog = new CalculatorCharacterDialog();
            var arguments = new Bundle().PutCharacter(character);
            arguments.PutDialogInfo(Resource.Layout.dialog_calculator_customize, character.Name, character.Icon);
            dialog.Arguments = arguments;
            return dialog;
        }

        /// <summary>
        /// Resolves the character and its calculator tracker before any view exists, so
        /// InitializeViews can read values from them straight away.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Lets the dialog be dismissed by back press or by tapping outside it.
            Cancelable = true;
            _character = Arguments.GetCharacter();
            _calculator = TrackerSystem.Calculator;
            // Fetched once and reused, so every row and every confirm callback writes to the same
            // tracker instance.
            _characterCalculatorTracker = _calculator.GetCharacterTracker(_character);
            _trackables = new Dictionary<View, System.Action>();
            _updates = new List<System.Action>();
        }

        /// <summary>
        /// Inflates the base dialog, puts the content into its nested scroll view and grabs the
        /// options button so RegisterEvents can wire it later.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.layout_nested_scrollview);

            _buttonTracker = view.FindViewById<MaterialButton>(Resource.Id.layout_draggable_button_options).ToFont();
            return view;
        }

        /// <summary>
        /// Rows must be built before RegisterEvents runs, because registration walks the entries
        /// that InitializeViews adds to _trackables.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            InitializeViews(view);
            RegisterEvents();
        }

        /// <summary>
        /// Fills the level and ascension rows, then one row for each talent the character has
        /// (normal attack, elemental skill, elemental burst in list order). A row whose talent is
        /// missing is collapsed with ViewStates.Gone. If TryGetTalents fails, the three talent rows
        /// are neither filled nor hidden.
        /// </summary>
        private void InitializeViews(View view)
        {
            // Passing 0 as the icon keeps whatever icon the layout already shows for this row.
            CreateTrackableView(
                view.FindViewById<View>(Resource.Id.layout_calculator_level),
                0,
                "Level",
                _characterCalculatorTracker.GetLevel(),
                TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.Level),
                new System.Action(() =>
                {
                    // The picker is seeded with the tracker's current level, bounded by the
                    // database level range, and with the current calculator target.
                    LaunchInputDialog(
                        "Set Character Level",
                        Resource.Drawable.icon_star_24dp_circled,
                        0,
                        new NumberValues { Min = GIDatabase.CHARACTER_LEVEL_MIN, Max = GIDatabase.CHARACTER_LEVEL_MAX, Value = _characterCalculatorTracker.GetLevel() },
                        TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.Level),
                        (int value, int target) =>
                        {
                            // Updates the level first; the checks below then pull the ascension
                            // phase back into line with the new level.
                            _characterCalculatorTracker.SetLevel(value);
                            TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.Level, target);
                            
                            // If the stored phase does not fit the new level according to
                            // PhaseWithinLevel, the phase is replaced by the one
                            // AscensionPhaseBasedOnLevel derives from that level. For example,
                            // lowering the level below the phase's range drops the phase to match.
                            if (!_characterCalculatorTracker.PhaseWithinLevel(_characterCalculatorTracker.GetAscensionPhase(), value))
                                _characterCalculatorTracker.SetAscensionPhase(_characterCalculatorTracker.AscensionPhaseBasedOnLevel(value));
                            
                            // The same check is made for the targets: the target ascension phase
                            // is compared with the new target level and recomputed from it when
                            // they do not fit.
                            if (!_characterCalculatorTracker.PhaseWithinLevel(TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.Ascension), target))
                            {
                                int targetAscensionPhase = _characterCalculatorTracker.AscensionPhaseBasedOnLevel(target);
                                TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.Ascension, targetAscensionPhase);
                            }

                            // Refreshes every row, not just this one, because the checks above may
                            // have changed the ascension row too.
                            _updates.ForEach(x => x?.Invoke());
                            // Saving comes after the refresh, so the text on screen already shows
                            // what is being persisted.
                            TrackerSystem.SaveCalculatorChanges();

                        });
                }));

            // Each refresh closure looks its row up again by id through the captured root view
            // instead of keeping TextView references.
            _updates.Add(new System.Action(() =>
            {
                view.FindViewById<View>(Resource.Id.layout_calculator_level).FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value)
                    .SetText($"{_characterCalculatorTracker.GetLevel()}");
                view.FindViewById<View>(Resource.Id.layout_calculator_level).FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value_remaining)
                    .SetText($"{TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.Level)}");
            }));

            // The ascension row mirrors the level row, but here the phase is the value that is
            // edited and the level is the one corrected.
            CreateTrackableView(
                view.FindViewById<View>(Resource.Id.layout_calculator_ascension),
                0,
                "Ascension",
                _characterCalculatorTracker.GetAscensionPhase(),
                TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.Ascension),
                new System.Action(() =>
                {
                    // This is the only picker launched with a tint (colorPrimary); the others pass
                    // 0.
                    LaunchInputDialog(
                        "Set Ascension Phase",
                        Resource.Drawable.icon_characters_8dp,
                        Resource.Color.colorPrimary,
                        new NumberValues { Min = GIDatabase.ASCENSION_LEVEL_MIN, Max = GIDatabase.ASCENSION_LEVEL_MAX, Value = _characterCalculatorTracker.GetAscensionPhase() },
                        TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.Ascension),
                        (int value, int target) =>
                        {
                            // Writes the phase first; if the current level no longer fits it, the
                            // level is reset to LevelBasedOnAscensionPhase of the new phase.
                            _characterCalculatorTracker.SetAscensionPhase(value);
                            TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.Ascension, target);

                            if (!_characterCalculatorTracker.PhaseWithinLevel(value, _characterCalculatorTracker.GetLevel()))
                                _characterCalculatorTracker.SetLevel(_characterCalculatorTracker.LevelBasedOnAscensionPhase(value));

                            // Target level is checked against the new target phase and recomputed
                            // from that phase when they do not fit.
                            if (!_characterCalculatorTracker.PhaseWithinLevel(target, TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.Level)))
                            {
                                int targetLevel = _characterCalculatorTracker.LevelBasedOnAscensionPhase(target);
                                TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.Level, targetLevel);
                            }

                            _updates.ForEach(x => x?.Invoke());
                            TrackerSystem.SaveCalculatorChanges();
                        });
                }));

            _updates.Add(new System.Action(() =>
            {
                view.FindViewById<View>(Resource.Id.layout_calculator_ascension).FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value)
                    .SetText($"{_characterCalculatorTracker.GetAscensionPhase()}");
                view.FindViewById<View>(Resource.Id.layout_calculator_ascension).FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value_remaining)
                    .SetText($"{TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.Ascension)}");
            }));

            // Talent rows depend on how many talents the character has; index 0 feeds normal
            // attack, 1 elemental skill and 2 elemental burst.
            if (_character.TryGetTalents(out List<AppDomain.Models.Talents.Talent> talents))
            {
                if (talents.Count > 0)
                {
                    // Talent rows use the talent's own icon and name as the row title, and talent
                    // level bounds for the picker.
                    CreateTrackableView(
                        view.FindViewById<View>(Resource.Id.layout_calculator_normal_attack),
                        talents[0].Icon,
                        talents[0].Name,
                        _characterCalculatorTracker.GetNormalAttackLevel(),
                        TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.NormalAttack),
                        new System.Action(() =>
                        {
                            // The lambda captures the talents list, so the picker always shows
                            // this talent's icon even when opened later.
                            LaunchInputDialog(
                                "Set Normal Attack Level",
                                talents[0].Icon,
                                0,
                                new NumberValues { Min = GIDatabase.TALENT_LEVEL_MIN, Max = GIDatabase.TALENT_LEVEL_MAX, Value = _characterCalculatorTracker.GetNormalAttackLevel() },
                                TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.NormalAttack),
                                (int value, int target) =>
                                {
                                    // Talents have no cross-field checks: only this talent's
                                    // current and target values change before the refresh and
                                    // save.
                                    _characterCalculatorTracker.SetNormalAttackLevel(value);
                                    TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.NormalAttack, target);

                                    _updates.ForEach(x => x?.Invoke());
                                    TrackerSystem.SaveCalculatorChanges();
                                });
                        }));

                    _updates.Add(new System.Action(() =>
                    {
                        view.FindViewById<View>(Resource.Id.layout_calculator_normal_attack).FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value)
                            .SetText($"{_characterCalculatorTracker.GetNormalAttackLevel()}");
                        view.FindViewById<View>(Resource.Id.layout_calculator_normal_attack).FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value_remaining)
                            .SetText($"{TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.NormalAttack)}");
                    }));
                }
                else
                    view.FindViewById<View>(Resource.Id.layout_calculator_normal_attack).SetVisible(false, ViewStates.Gone);

                // The same pattern applies to the second talent; with fewer than two talents the
                // elemental skill row is collapsed.
                if (talents.Count > 1)
                {
                    CreateTrackableView(
                        view.FindViewById<View>(Resource.Id.layout_calculator_elemental_skill),
                        talents[1].Icon,
                        talents[1].Name,
                        _characterCalculatorTracker.GetElementalSkillLevel(),
                        TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.ElementalSkill),
                        new System.Action(() =>
                        {
                            LaunchInputDialog(
                                "Set Elemental Skill Level",
                                talents[1].Icon,
                                0,
                                new NumberValues { Min = GIDatabase.TALENT_LEVEL_MIN, Max = GIDatabase.TALENT_LEVEL_MAX, Value = _characterCalculatorTracker.GetElementalSkillLevel() },
                                TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.ElementalSkill),
                                (int value, int target) =>
                                {
                                    _characterCalculatorTracker.SetElementalSkillLevel(value);
                                    TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.ElementalSkill, target);

                                    _updates.ForEach(x => x?.Invoke());
                                    TrackerSystem.SaveCalculatorChanges();
                                });
                        }));

                    _updates.Add(new System.Action(() =>
                    {
                        view.FindViewById<View>(Resource.Id.layout_calculator_elemental_skill).FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value)
                            .SetText($"{_characterCalculatorTracker.GetElementalSkillLevel()}");
                        view.FindViewById<View>(Resource.Id.layout_calculator_elemental_skill).FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value_remaining)
                            .SetText($"{TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.ElementalSkill)}");
                    }));
                }
                else
                    view.FindViewById<View>(Resource.Id.layout_calculator_elemental_skill).SetVisible(false, ViewStates.Gone);

                // Third talent, for elemental burst; the row is collapsed when the list has two or
                // fewer entries.
                if (talents.Count > 2)
                {
                    CreateTrackableView(
                        view.FindViewById<View>(Resource.Id.layout_calculator_elemental_burst),
                        talents[2].Icon,
                        talents[2].Name,
                        _characterCalculatorTracker.GetElementalBurstLevel(),
                        TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.ElementalBurst),
                        new System.Action(() =>
                        {
                            LaunchInputDialog(
                                "Set Elemental Burst Level",
                                talents[2].Icon,
                                0,
                                new NumberValues { Min = GIDatabase.TALENT_LEVEL_MIN, Max = GIDatabase.TALENT_LEVEL_MAX, Value = _characterCalculatorTracker.GetElementalBurstLevel() },
                                TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.ElementalBurst),
                                (int value, int target) =>
                                {
                                    _characterCalculatorTracker.SetElementalBurstLevel(value);
                                    TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.ElementalBurst, target);

                                    _updates.ForEach(x => x?.Invoke());
                                    TrackerSystem.SaveCalculatorChanges();
                                });
                        }));

                    _updates.Add(new System.Action(() =>
                    {
                        view.FindViewById<View>(Resource.Id.layout_calculator_elemental_burst).FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value)
                            .SetText($"{_characterCalculatorTracker.GetElementalBurstLevel()}");
                        view.FindViewById<View>(Resource.Id.layout_calculator_elemental_burst).FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value_remaining)
                            .SetText($"{TrackerSystem.GetTargetLevelForCalculator(_character, ProgressTracker.ElementalBurst)}");
                    }));
                }
                else
                    view.FindViewById<View>(Resource.Id.layout_calculator_elemental_burst).SetVisible(false, ViewStates.Gone);
            }
        }

        /// <summary>
        /// Writes the icon (only when it is non-zero), the title and the starting current/target
        /// text into a row layout, then records its click action. Dictionary.Add throws if the same
        /// view is registered twice, so each row container may be passed only once.
        /// </summary>
        private void CreateTrackableView(View view, int icon, string title, int from, int to, System.Action onClick)
        {
            if (icon != 0)
                view.FindViewById<ImageView>(Resource.Id.layout_progress_tracker_icon).SetImageResized(icon, Resource.Dimension.album_icon_size);

            view.FindViewById<TextView>(Resource.Id.layout_progress_tracker_title).SetText(title).ToFont();
            view.FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value).SetText($"{from}").ToFont();
            view.FindViewById<TextView>(Resource.Id.layout_progress_tracker_normal_value_remaining).SetText($"{to}").ToFont();
            _trackables.Add(view, onClick);
        }

        /// <summary>
        /// Opens a number picker preset with values and target. Confirm first runs the picker's
        /// exit path and then hands (value, target) to onConfirm. Exit removes both handlers and
        /// dismisses the picker, so a picker instance never fires into this dialog after closing.
        /// </summary>
        private void LaunchInputDialog(string title, int icon, int iconTint, NumberValues values, int target, Action<int, int> onConfirm)
        {
            var dialog = TrackerNumberPickerDialog.CreateInstance(icon, iconTint, title, values, target);
            // Declared as null before they are assigned so each lambda can refer to the handlers
            // when unsubscribing itself.
            Action<int, int> onDialogConfirm = null;
            System.Action onDialogExit = null;

            onDialogConfirm = (int value, int targetValue) =>
            {
                dialog.InvokeOnExit();
                onConfirm?.Invoke(value, targetValue);
            };

            onDialogExit = () =>
            {
                dialog.Confirm -= onDialogConfirm;
                dialog.Exit -= onDialogExit;
                // The state-loss variant dismisses without throwing if the activity has already
                // saved its state.
                dialog.DismissAllowingStateLoss();
            };

            dialog.Confirm += onDialogConfirm;
            dialog.Exit += onDialogExit;
            dialog.Show(Activity);
        }

        /// <summary>
        /// Must run after InitializeViews; rows added to _trackables later would not be registered.
        /// </summary>
        private void RegisterEvents()
        {
            _buttonTracker.SetOnClickListener(this);
            _trackables.SetOnClickListener(this);
        }

        /// <summary>
        /// Clears the listeners so the button and rows stop calling into this fragment once its
        /// view is torn down.
        /// </summary>
        private void UnregisterEvents()
        {
            _buttonTracker.SetOnClickListener(null);
            _trackables.SetOnClickListener(null);
        }

        /// <summary>
        /// The options button is matched by id. Any other view must be a key in _trackables, and
        /// views that are not keys are ignored after the haptic feedback.
        /// </summary>
        public void OnClick(View view)
        {
            view.HapticFeedback();
            if (view.Id == Resource.Id.layout_draggable_button_options)
                LaunchTrackerOptions();
            else if (_trackables.TryGetValue(view, out var value))
                value?.Invoke();
        }

        /// <summary>
        /// Offers two actions. Edit opens the character's tracker activity and leaves the options
        /// dialog open. Copy closes the options dialog and then overwrites the calculator from the
        /// regular tracker. Items are matched by the same string literals used to build the list,
        /// so the two must stay identical.
        /// </summary>
        private void LaunchTrackerOptions()
        {
            var options = OptionsDialog.CreateInstance("Tracker Options", Resource.Drawable.icon_character_sheet_24dp , new List<KeyValuePair<string, int>>
            {
                KeyValuePair.Create("Edit Tracker", Resource.Drawable.icon_edit_24dp),
                KeyValuePair.Create("Copy Tracker", Resource.Drawable.icon_copy_24dp),
            });

            // Null first so the handlers can unsubscribe themselves inside onExit.
            Action<string> onItemClick = null;
            System.Action onExit = null;

            onItemClick = (string item) =>
            {
                if (item == "Edit Tracker")
                {
                    var intent = new Intent(Activity, typeof(CharacterTrackerActivity)).PutCharacter(_character);
                    Launch.Activity(Activity, intent);
                }
                else if (item == "Copy Tracker")
                {
                    options.InvokeOnExit();
                    SyncFromTracker();
                }
            };
            onExit = () =>
            {
                options.ItemClick -= onItemClick;
                options.Exit -= onExit;
                options.DismissAllowingStateLoss();
            };

            options.ItemClick += onItemClick;
            options.Exit += onExit;
            options.Show(Activity);
        }

        /// <summary>
        /// Copies the five current values from the character's regular tracker and the five targets
        /// from TrackerSystem.GetTargetLevel into the calculator, then refreshes all rows and
        /// saves. The values are copied as they are, without the level/ascension checks the pickers
        /// apply.
        /// </summary>
        private void SyncFromTracker()
        {
            var tracker = TrackerSystem.GetCharacterTracker(_character);
            _characterCalculatorTracker.SetLevel(tracker.GetLevel());
            _characterCalculatorTracker.SetAscensionPhase(tracker.GetAscensionPhase());
            _characterCalculatorTracker.SetNormalAttackLevel(tracker.GetNormalAttackLevel());
            _characterCalculatorTracker.SetElementalSkillLevel(tracker.GetElementalSkillLevel());
            _characterCalculatorTracker.SetElementalBurstLevel(tracker.GetElementalBurstLevel());

            TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.Level, TrackerSystem.GetTargetLevel(_character, ProgressTracker.Level));
            TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.Ascension, TrackerSystem.GetTargetLevel(_character, ProgressTracker.Ascension));
            TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.NormalAttack, TrackerSystem.GetTargetLevel(_character, ProgressTracker.NormalAttack));
            TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.ElementalSkill, TrackerSystem.GetTargetLevel(_character, ProgressTracker.ElementalSkill));
            TrackerSystem.SetTargetLevelForCalculator(_character, ProgressTracker.ElementalBurst, TrackerSystem.GetTargetLevel(_character, ProgressTracker.ElementalBurst));

            _updates.ForEach(x => x?.Invoke());
            TrackerSystem.SaveCalculatorChanges();
        }

        /// <summary>
        /// Listeners are removed before the base teardown, while the views still exist.
        /// </summary>
        public override void OnDestroyView()
        {
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
