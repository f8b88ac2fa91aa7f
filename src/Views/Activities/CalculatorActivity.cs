/*
 * Lets the user set up the shared calculator held by TrackerSystem: Adventure Rank and EXP, the
 * chosen characters and weapons, and which of these sections are switched on. It then opens the
 * results screen. At startup the calculator's stored names are resolved through Database into
 * entity lists that feed two horizontal card adapters. Clicks open number or input dialogs,
 * per-item dialogs, or selector activities whose results come back through OnActivityResult. Each
 * change is written back with TrackerSystem.SaveCalculatorChanges. InitializeViews must run before
 * RegisterEvents because the listeners are attached to the fields it assigns, and OnDestroy
 * detaches them again.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Adapters.Recyclers;
using GenshinAssistant.AppDomain.Models.EXP;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Constants;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Models;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Persistance;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Input;
using Google.Android.Material.Button;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.SwitchMaterial;
using System.Collections.Generic;
using System.Linq;
using static Android.Widget.CompoundButton;
using static Android.Widget.TextView;
using static Android.Views.View;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class CalculatorActivity : BaseActivity, IOnClickListener, IOnCheckedChangeListener
    {
        private RecyclerView _recyclerCharacters, _recyclerWeapons;
        private View _trackableAdventureRank;
        private RecyclerEntityCardAdapter<Character> _adapterCharacter;
        private RecyclerEntityCardAdapter<Weapon> _adapterWeapon;

        private FloatingActionButton _buttonAddCharacters, _buttonAddWeapons;
        private ExtendedFloatingActionButton _buttonCalculate;
        private MaterialButton _buttonSetEXP, _buttonSetLVL;
        private SwitchMaterial _switchAdventureRank, _switchCharacters, _switchWeapons;

        /// <summary>
        /// Shared calculator state taken from TrackerSystem. It keeps names rather than entities,
        /// so its Characters and Weapons lists take the string arrays returned by the selector.
        /// </summary>
        private Calculator _calculator;
        /// <summary>
        /// Entity objects resolved from the calculator's name lists. OnActivityResult refills these
        /// lists in place with Clear and AddRange, never reassigning them, and then notifies the
        /// adapters that were built from them.
        /// </summary>
        private List<Character> _characters;
        private List<Weapon> _weapons;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_calculator, Resource.Id.toolbar);
            SetToolbarTitle("Calculator (Beta)");

            InitializeViews();
            RegisterEvents();
        }
        private void InitializeViews()
        {
            _calculator = TrackerSystem.Calculator;
            // Reset on every creation, before the switch reads it below, so the Adventure Rank
            // section always starts switched off whatever was saved.
            _calculator.AdventureRankEnabled = false;

            _characters = new List<Character>();
            _weapons = new List<Weapon>();

            // Turns the stored names into entities through the database, so the cards show
            // whatever the calculator held from an earlier session.
            _characters = _calculator.Characters.ToCharacterList(Database);
            _weapons = _calculator.Weapons.ToWeaponList(Database);

            _trackableAdventureRank = FindViewById<View>(Resource.Id.view_trackable_adventure_rank);

            _recyclerCharacters = FindViewById<RecyclerView>(Resource.Id.recycler_characters)
                .SetRecyclerLayout(RecyclerLayout.Horizontal);

            _recyclerWeapons = FindViewById<RecyclerView>(Resource.Id.recycler_weapons)
                .SetRecyclerLayout(RecyclerLayout.Horizontal);


            // The adapter is stored in its field inside the argument expression; RegisterEvents
            // and the item-click handlers rely on that field being set here.
            _recyclerCharacters.SetAdapter(_adapterCharacter = new RecyclerEntityCardAdapter<Character>(_characters, "Calculator"));
            _recyclerWeapons.SetAdapter(_adapterWeapon = new RecyclerEntityCardAdapter<Weapon>(_weapons, "Calculator"));

            _buttonAddCharacters = FindViewById<FloatingActionButton>(Resource.Id.button_add_characters);
            _buttonAddWeapons = FindViewById<FloatingActionButton>(Resource.Id.button_add_weapons);

            _buttonSetEXP = FindViewById<MaterialButton>(Resource.Id.button_edit_exp).ToFont();
            _buttonSetLVL = FindViewById<MaterialButton>(Resource.Id.button_edit_lvl).ToFont();

            _buttonCalculate = FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_calculate).ToFont();

            // SetChecked and ToFont return the switch so the calls chain. Listeners are attached
            // only later in RegisterEvents, so setting the initial state here does not run
            // OnCheckedChanged or save anything.
            _switchAdventureRank = FindViewById<SwitchMaterial>(Resource.Id.switch_adventure_rank)
                .SetChecked(_calculator.AdventureRankEnabled)
                .ToFont();

            _switchCharacters = FindViewById<SwitchMaterial>(Resource.Id.switch_characters)
                .SetChecked(_calculator.CharactersEnabled)
                .ToFont();

            _switchWeapons = FindViewById<SwitchMaterial>(Resource.Id.switch_weapons)
                .SetChecked(_calculator.WeaponsEnabled)
                .ToFont();

            // Fills in the rank display and the Calculate button's enabled state from the loaded
            // calculator before the user can interact.
            UpdateAdventureRankTrackable();
            UpdateView();
        }

        protected override void RegisterEvents()
        {
            // The activity itself handles every click and switch change and tells the sources
            // apart by view Id.
            _buttonSetEXP.SetOnClickListener(this);
            _buttonSetLVL.SetOnClickListener(this);
            _buttonAddCharacters.SetOnClickListener(this);
            _buttonAddWeapons.SetOnClickListener(this);
            _buttonCalculate.SetOnClickListener(this);

            _switchAdventureRank.SetOnCheckedChangeListener(this);
            _switchCharacters.SetOnCheckedChangeListener(this);
            _switchWeapons.SetOnCheckedChangeListener(this);

            _adapterCharacter.ItemClick += AdapterCharacter_OnItemClick;
            _adapterWeapon.ItemClick += AdapterWeapon_OnItemClick;
        }

        protected override void UnregisterEvents()
        {
            _buttonSetEXP.SetOnClickListener(null);
            _buttonSetLVL.SetOnClickListener(null);
            _buttonAddCharacters.SetOnClickListener(null);
            _buttonAddWeapons.SetOnClickListener(null);
            _buttonCalculate.SetOnClickListener(null);

            _switchAdventureRank.SetOnCheckedChangeListener(null);
            _switchCharacters.SetOnCheckedChangeListener(null);
            _switchWeapons.SetOnCheckedChangeListener(null);

            _adapterCharacter.ItemClick -= AdapterCharacter_OnItemClick;
            _adapterWeapon.ItemClick -= AdapterWeapon_OnItemClick;
        }

        // Events
        public void OnClick(View view)
        {
            // Feedback is given for any click, even one whose Id matches no case.
            view.HapticFeedback();
            switch (view.Id)
            {
                case Resource.Id.button_add_characters:
                    AddCharacters();
                    break;

                case Resource.Id.button_add_weapons:
                    AddWeapons();
                    break;

                case Resource.Id.button_edit_exp:
                    {
                        // The dialog's upper bound is the total EXP needed to reach the maximum
                        // Adventure Rank, so the EXP entered cannot exceed that amount.
                        var dialog = InputDialog.CreateInstance("Adventure EXP", _calculator.AdventureEXP, "Current EXP", AdventureEXP.AmountRequired(GIDatabase.ADVENTURE_RANK_MAX).TotalAcquired);
                        dialog.ConfirmValue += ExpDialog_ConfirmValue;
                        dialog.Exit += dialog_Exit;
                        dialog.Show(this);

                        // Local handlers capture this dialog instance, so each one detaches
                        // exactly the handlers it attached before dismissing.
                        void dialog_Exit()
                        {
                            dialog.ConfirmValue -= ExpDialog_ConfirmValue;
                            dialog.Exit -= dialog_Exit;
                            dialog.DismissAllowingStateLoss();
                        }

                        // The rank is derived from the confirmed EXP, which keeps rank and EXP
                        // consistent in the stored calculator.
                        void ExpDialog_ConfirmValue(int value)
                        {
                            _calculator.AdventureEXP = value;
                            _calculator.AdventureRank = AdventureEXP.LevelFromEXP(value);

                            UpdateAdventureRankTrackable();
                            TrackerSystem.SaveCalculatorChanges();
                        }
                    }
                    break;

                case Resource.Id.button_edit_lvl:
                {
                    // Sets the rank and then keeps the EXP inside that rank's band, from
                    // AmountRequired(current) up to but not including AmountRequired(current + 1).
                    // For example, if stored EXP is below the total for the new rank, or at or
                    // above the next rank's total, it becomes the new rank's starting total. At
                    // the maximum rank there is no next band, so EXP is left untouched.
                    void UpdateCalculator(int current, int target)
                    {
                        _calculator.AdventureRank = current;
                        if (current != GIDatabase.ADVENTURE_RANK_MAX)
                        {
                            var min = AdventureEXP.AmountRequired(current);
                            var max = AdventureEXP.AmountRequired(current + 1);
                            var acquired = _calculator.AdventureEXP;

                            if (acquired < min.TotalAcquired || acquired >= max.TotalAcquired)
                            {
                                _calculator.AdventureEXP = min.TotalAcquired;
                            }
                        }
                        // The target rank is stored apart from the calculator fields, through
                        // TrackerSystem.
                        TrackerSystem.SetTargetLevelForCalculator(ProgressTracker.AdventureRank, target);

                        UpdateAdventureRankTrackable();
                        TrackerSystem.SaveCalculatorChanges();
                    }
                    // The picker opens on the current rank, bounded by the game's minimum and
                    // maximum, with the saved target preselected; UpdateCalculator receives both
                    // chosen values.
                    LaunchInputDialog("Set Adventure Rank", Resource.Mipmap.icon_trailblaze_level_32, 0, new NumberValues(_calculator.AdventureRank, GIDatabase.ADVENTURE_RANK_MIN, GIDatabase.ADVENTURE_RANK_MAX), TrackerSystem.GetTargetLevelForCalculator(ProgressTracker.AdventureRank), UpdateCalculator);
                }
                break;

                case Resource.Id.button_calculate:
                    Calculate();
                    break;
            }
        }
        /// <summary>
        /// Any Id not matched returns early, so neither the view refresh nor the save happens for
        /// it.
        /// </summary>
        public void OnCheckedChanged(CompoundButton? buttonView, bool isChecked)
        {
            buttonView.HapticFeedback();
            switch (buttonView.Id)
            {
                case Resource.Id.switch_adventure_rank:
                    _calculator.AdventureRankEnabled = isChecked;
                    break;
                case Resource.Id.switch_characters:
                    _calculator.CharactersEnabled = isChecked;
                    break;
                case Resource.Id.switch_weapons:
                    _calculator.WeaponsEnabled = isChecked;
                    break;
                default:
                    return;
            }
            // A toggled section can change whether calculating is possible, so the button state is
            // recomputed before saving.
            UpdateView();
            TrackerSystem.SaveCalculatorChanges();
        }

        // Other
        private void UpdateAdventureRankTrackable()
        {
            // A rank of 0 counts as not set. For display only, it falls back to the game tracker's
            // rank and then to 1, and neither fallback is written to the calculator.
            var current = _calculator.AdventureRank;
            var acquired = _calculator.AdventureEXP;

            if (current == 0)
            {
                current = TrackerSystem.GetGameTracker().AdventureRank;
                if (current == 0)
                {
                    current = 1;
                }
            }

            _trackableAdventureRank
                .FindViewById<TextView>(Resource.Id.view_trackable_1_text)
                .SetText($"{current}");

            _trackableAdventureRank
                .FindViewById<TextView>(Resource.Id.view_trackable_2_text)
                .SetText($"{TrackerSystem.GetTargetLevelForCalculator(ProgressTracker.AdventureRank)}");

            // N0 prints the EXP with group separators and no decimals, following the current
            // culture, for example 12345 shown as "12,345" in English.
            _trackableAdventureRank
                .FindViewById<TextView>(Resource.Id.view_trackable_exp_text)
                .SetText($"EXP {acquired:N0}")
                .ToFont();
        }
        /// <summary>
        /// Opens the calculator dialog for the tapped character. Calculate stays hidden while the
        /// dialog is open, and on exit the button comes back and only that card is redrawn.
        /// </summary>
        private void AdapterCharacter_OnItemClick(int adapterPosition)
        {
            var character = _adapterCharacter.GetItem(adapterPosition);
            var dialog = CalculatorCharacterDialog.CreateInstance(character);
            dialog.Exit += dialog_Exit;
            dialog.Show(this);

            _buttonCalculate.Hide();

            void dialog_Exit()
            {
                dialog.Exit -= dialog_Exit;
                dialog.DismissAllowingStateLoss();

                _buttonCalculate.Show();
                _adapterCharacter.NotifyItemChanged(adapterPosition);
            }
        }
        /// <summary>
        /// Same flow as the character handler, using the weapon dialog and the weapon adapter.
        /// </summary>
        private void AdapterWeapon_OnItemClick(int adapterPosition)
        {
            var weapon = _adapterWeapon.GetItem(adapterPosition);
            var dialog = CalculatorWeaponDialog.CreateInstance(weapon);
            dialog.Exit += dialog_Exit;
            dialog.Show(this);

            _buttonCalculate.Hide();

            void dialog_Exit()
            {
                dialog.Exit -= dialog_Exit;
                dialog.DismissAllowingStateLoss();

                _buttonCalculate.Show();
                _adapterWeapon.NotifyItemChanged(adapterPosition);
            }
        }
        private void Calculate() => Launch.Activity<CalculatorResultsActivity>(this);
        private void UpdateView()
        {
            // && binds tighter than ||, so the button is enabled when Adventure Rank is on, or
            // Characters is on with at least one name, or Weapons is on with at least one name.
            // With only Weapons on and no weapons chosen, it stays disabled.
            _buttonCalculate.SetEnabled(_switchAdventureRank.Checked || _switchCharacters.Checked && _calculator.Characters.Count > 0 || _switchWeapons.Checked && _calculator.Weapons.Count > 0);
        }
        /// <summary>
        /// Shared helper for the number-picker dialog. onConfirm may be null, and then confirming
        /// only closes the dialog.
        /// </summary>
        private void LaunchInputDialog(string title, int icon, int iconTint, NumberValues values, int target, System.Action<int, int>? onConfirm)
        {
            var dialog = TrackerNumberPickerDialog.CreateInstance(icon, iconTint, title, values, target);
            dialog.Confirm += dialog_Confirm;
            dialog.Exit += dialog_Exit;
            dialog.Show(this);

            void dialog_Confirm(int value, int target)
            {
                // The closing step runs before the callback, so the handlers are detached and the
                // dialog is dismissed before onConfirm saves and refreshes the view.
                dialog.InvokeOnExit();

                onConfirm?.Invoke(value, target);
            }

            void dialog_Exit()
            {
                dialog.Confirm -= dialog_Confirm;
                dialog.Exit -= dialog_Exit;
                dialog.DismissAllowingStateLoss();
            }
        }

        private void AddCharacters()
        {
            // The selector gets every character name in the database and marks those already in
            // the calculator. Its result comes back to OnActivityResult under CHARACTER_SELECTOR.
            var intent = IntentFactory.EntitySelectorIntent(this, "Choose Characters", "Character", 0, Database.GetCharacters().Select(x => x.Name).ToArray(), _calculator.Characters.ToArray(), null, new EntityListMenuItems(true, true, true));
            StartActivityForResult(intent, RequestCodes.CHARACTER_SELECTOR);
        }
        private void AddWeapons()
        {
            var intent = IntentFactory.EntitySelectorIntent(this, "Choose Weapons", "Weapon", 0, Database.GetWeapons().Select(x => x.Name).ToArray(), _calculator.Weapons.ToArray(), null, new EntityListMenuItems(true, true, true));
            StartActivityForResult(intent, RequestCodes.WEAPON_SELECTOR);
        }
        /// <summary>
        /// A cancelled result, a missing "Selected" extra or an unknown request code returns before
        /// anything is changed or saved.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent? data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode != Result.Ok)
            {
                return;
            }

            // Reading the extra assumes data is present whenever the result is Ok.
            var selected = data.GetStringArrayExtra("Selected");
            if (selected is null)
            {
                return;
            }

            // The adapter refresh is chosen inside the switch but run after the save, so both
            // branches share the same save, refresh and button-update steps.
            System.Action? notifyDataSetChanged = default;
            switch (requestCode)
            {
                case RequestCodes.CHARACTER_SELECTOR:
                    // The selection replaces the previous one entirely, so a name the user
                    // deselected is removed.
                    _calculator.Characters.Clear();
                    _calculator.Characters.AddRange(selected);

                    _characters.Clear();
                    // An empty selection skips the database lookup and leaves no cards, which
                    // disables Calculate when only Characters is on.
                    if (selected.Length > 0)
                    {
                        var characters = Database.GetCharacters(selected);
                        _characters.AddRange(characters);
                    }

                    notifyDataSetChanged = () => _adapterCharacter.NotifyDataSetChanged();
                    break;

                case RequestCodes.WEAPON_SELECTOR:
                    _calculator.Weapons.Clear();
                    _calculator.Weapons.AddRange(selected);

                    _weapons.Clear();
                    if (selected.Length > 0)
                    {
                        // The second argument to GetWeapons changes how the lookup runs; the
                        // character lookup above takes no such argument.
                        var weapons = Database.GetWeapons(selected, false);
                        _weapons.AddRange(weapons);
                    }

                    notifyDataSetChanged = () => _adapterWeapon.NotifyDataSetChanged();
                    break;

                default:
                    return;
            }

            TrackerSystem.SaveCalculatorChanges();

            notifyDataSetChanged?.Invoke();
            UpdateView();
        }

        // Lifecycle
        protected override void OnDestroy()
        {
            // Listeners and adapter handlers are detached before the base teardown, so no
            // reference to this activity remains on its views or adapters.
            UnregisterEvents();
            base.OnDestroy();
        }
    }
}
