/*
 * Drives a weapon filter panel. OnCreateView finds the rarity, weapon type and stat cards in an
 * inflated view, maps each card to the value it tests, and restores their checked states through
 * UpdateView. After RegisterEvents, a click on any card toggles it and calls UpdatePredicates.
 * That method rebuilds one predicate list per group, saves every card's checked state with
 * SetValue, adds the lists to the inherited Predicates and calls InvokeFilter. OnCreateView must
 * run before RegisterEvents, UpdateView or UpdatePredicates, because those read the card fields it
 * assigns. GetSpinnerItems and GetLayout supply the sorting labels and the layout resource.
 */
using Android.Views;
using Android.Widget;
using Google.Android.Material.Card;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Abstract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Filters.Database
{
    /// <summary>
    /// Uses Predicates, GetValue, SetValue and InvokeFilter from BaseFilterStrategy; every card
    /// field stays null until OnCreateView assigns it.
    /// </summary>
    internal class WeaponFilterStrategy : BaseFilterStrategy
    {
        #region View Fields

        /// <summary>
        /// Maps each rarity card to the star count that UpdatePredicates compares with
        /// Weapon.Rarity; the keys are the card views themselves.
        /// </summary>
        private Dictionary<MaterialCardView, int> _rarityGroup;
        private MaterialCardView _buttonRarity3;
        private MaterialCardView _buttonRarity4;
        private MaterialCardView _buttonRarity5;

        /// <summary>
        /// Maps each weapon card to the TypeOfWeapon value compared with Weapon.TypeOfWeapon.
        /// </summary>
        private Dictionary<MaterialCardView, TypeOfWeapon> _weaponGroup;
        private MaterialCardView _buttonSword;
        private MaterialCardView _buttonClaymore;
        private MaterialCardView _buttonPolearm;
        private MaterialCardView _buttonCatalyst;
        private MaterialCardView _buttonBow;

        /// <summary>
        /// Maps each stat card to a label compared by exact string equality with Weapon.Stat, so a
        /// label spelled differently from the stored stat matches no weapon.
        /// </summary>
        private Dictionary<MaterialCardView, string> _statGroup;
        private MaterialCardView _buttonHP;
        private MaterialCardView _buttonDEF;
        private MaterialCardView _buttonATK;
        private MaterialCardView _buttonPhysicalDMG;
        private MaterialCardView _buttonCRITRate;
        private MaterialCardView _buttonCRITDMG;
        private MaterialCardView _buttonElementalMastery;
        private MaterialCardView _buttonEnergyRecharge;

        #endregion

        #region Predicate Fields

        /// <summary>
        /// Created once and cleared and refilled on each UpdatePredicates, so the same three list
        /// instances are added to Predicates every time.
        /// </summary>
        private readonly List<Func<GIEntity, bool>> _rarityPredicates;
        private readonly List<Func<GIEntity, bool>> _weaponPredicates;
        private readonly List<Func<GIEntity, bool>> _statPredicates;

        #endregion

        #region CTORS

        /// <summary>
        /// Only the predicate lists are made here; the views do not exist until OnCreateView runs.
        /// </summary>
        public WeaponFilterStrategy()
        {
            _rarityPredicates = new List<Func<GIEntity, bool>>();
            _weaponPredicates = new List<Func<GIEntity, bool>>();
            _statPredicates = new List<Func<GIEntity, bool>>();
        }

        #endregion

        #region Events

        public override void OnCreateView(View view)
        {
            // Sets the heading text of each section of the panel; the id names are used as they
            // appear in the resources.
            view.FindViewById<View>(Resource.Id.cardview_rariry).SetTitleDivider("Rarity");
            view.FindViewById<View>(Resource.Id.cardview_weapon_types).SetTitleDivider("Weapon Type");
            view.FindViewById<View>(Resource.Id.cardview_stats).SetTitleDivider("Stats");
            view.FindViewById<View>(Resource.Id.cardview_order_by).SetTitleDivider("Sorting");

            // Each entry assigns the card field and uses it as the dictionary key in one step;
            // only the rarity cards are made visible here.
            _rarityGroup = new Dictionary<MaterialCardView, int>()
            {
                { _buttonRarity3 = view.FindViewById<MaterialCardView>(Resource.Id.btn_3star).SetVisible(),  3 },
                { _buttonRarity4 = view.FindViewById<MaterialCardView>(Resource.Id.btn_4star).SetVisible(),  4 },
                { _buttonRarity5 = view.FindViewById<MaterialCardView>(Resource.Id.btn_5star).SetVisible(), 5 },
            };

            // Applies the font helper to the label inside each card; each group's labels use their
            // own text view id.
            foreach (MaterialCardView button in _rarityGroup.Keys)
                button.FindViewById<TextView>(Resource.Id.card_item_type_tv).ToFont();

            _weaponGroup = new Dictionary<MaterialCardView, TypeOfWeapon>()
            {
                { _buttonSword = view.FindViewById<MaterialCardView>(Resource.Id.btn_sword), TypeOfWeapon.Sword },
                { _buttonClaymore = view.FindViewById<MaterialCardView>(Resource.Id.btn_claymore), TypeOfWeapon.Claymore },
                { _buttonPolearm = view.FindViewById<MaterialCardView>(Resource.Id.btn_polearm), TypeOfWeapon.Polearm },
                { _buttonCatalyst = view.FindViewById<MaterialCardView>(Resource.Id.btn_catalyst), TypeOfWeapon.Catalyst },
                { _buttonBow = view.FindViewById<MaterialCardView>(Resource.Id.btn_bow), TypeOfWeapon.Bow },
            };

            foreach (MaterialCardView button in _weaponGroup.Keys)
                button.FindViewById<TextView>(Resource.Id.card_item_weapon_tv).ToFont();

            _statGroup = new Dictionary<MaterialCardView, string>()
            {
                { _buttonHP = view.FindViewById<MaterialCardView>(Resource.Id.btn_hp), "HP" },
                { _buttonDEF = view.FindViewById<MaterialCardView>(Resource.Id.btn_def), "DEF" },
                { _buttonATK = view.FindViewById<MaterialCardView>(Resource.Id.btn_atk), "ATK" },
                { _buttonPhysicalDMG = view.FindViewById<MaterialCardView>(Resource.Id.btn_physical_bonus), "Physical DMG" },
                { _buttonCRITRate = view.FindViewById<MaterialCardView>(Resource.Id.btn_crit_rate), "CRIT Rate" },
                { _buttonCRITDMG = view.FindViewById<MaterialCardView>(Resource.Id.btn_crit_dmg), "CRIT DMG" },
                { _buttonElementalMastery = view.FindViewById<MaterialCardView>(Resource.Id.btn_elemental_mastery), "Elemental Mastery" },
                { _buttonEnergyRecharge = view.FindViewById<MaterialCardView>(Resource.Id.btn_energy_recharge), "Energy Recharge" },
            };

            foreach (MaterialCardView button in _statGroup.Keys)
                button.FindViewById<TextView>(Resource.Id.card_item_stat_tv).ToFont();

            // Restores the checked state saved by earlier UpdatePredicates calls, so a recreated
            // view shows the previous selection.
            UpdateView();
        }

        /// <summary>
        /// All sixteen cards share one handler, which tells them apart by view Id.
        /// </summary>
        public override void RegisterEvents()
        {
            _buttonRarity3.Click += ButtonFilterItem_OnClick;
            _buttonRarity4.Click += ButtonFilterItem_OnClick;
            _buttonRarity5.Click += ButtonFilterItem_OnClick;

            _buttonSword.Click += ButtonFilterItem_OnClick;
            _buttonClaymore.Click += ButtonFilterItem_OnClick;
            _buttonPolearm.Click += ButtonFilterItem_OnClick;
            _buttonCatalyst.Click += ButtonFilterItem_OnClick;
            _buttonBow.Click += ButtonFilterItem_OnClick;

            _buttonHP.Click += ButtonFilterItem_OnClick;
            _buttonDEF.Click += ButtonFilterItem_OnClick;
            _buttonATK.Click += ButtonFilterItem_OnClick;
            _buttonPhysicalDMG.Click += ButtonFilterItem_OnClick;
            _buttonCRITRate.Click += ButtonFilterItem_OnClick;
            _buttonCRITDMG.Click += ButtonFilterItem_OnClick;
            _buttonElementalMastery.Click += ButtonFilterItem_OnClick;
            _buttonEnergyRecharge.Click += ButtonFilterItem_OnClick;
        }

        /// <summary>
        /// Must list the same cards as RegisterEvents. A card attached twice would toggle twice per
        /// click and end up unchanged.
        /// </summary>
        public override void UnregisterEvents()
        {
            _buttonRarity3.Click -= ButtonFilterItem_OnClick;
            _buttonRarity4.Click -= ButtonFilterItem_OnClick;
            _buttonRarity5.Click -= ButtonFilterItem_OnClick;

            _buttonSword.Click -= ButtonFilterItem_OnClick;
            _buttonClaymore.Click -= ButtonFilterItem_OnClick;
            _buttonPolearm.Click -= ButtonFilterItem_OnClick;
            _buttonCatalyst.Click -= ButtonFilterItem_OnClick;
            _buttonBow.Click -= ButtonFilterItem_OnClick;

            _buttonHP.Click -= ButtonFilterItem_OnClick;
            _buttonDEF.Click -= ButtonFilterItem_OnClick;
            _buttonATK.Click -= ButtonFilterItem_OnClick;
            _buttonPhysicalDMG.Click -= ButtonFilterItem_OnClick;
            _buttonCRITRate.Click -= ButtonFilterItem_OnClick;
            _buttonCRITDMG.Click -= ButtonFilterItem_OnClick;
            _buttonElementalMastery.Click -= ButtonFilterItem_OnClick;
            _buttonEnergyRecharge.Click -= ButtonFilterItem_OnClick;
        }

        /// <summary>
        /// Reads back each card's checked flag, keyed by its view Id, as saved with SetValue in
        /// UpdatePredicates.
        /// </summary>
        public override void UpdateView()
        {
            _buttonRarity3.SetChecked(GetValue(_buttonRarity3.Id));
            _buttonRarity4.SetChecked(GetValue(_buttonRarity4.Id));
            _buttonRarity5.SetChecked(GetValue(_buttonRarity5.Id));

            _buttonSword.SetChecked(GetValue(_buttonSword.Id));
            _buttonClaymore.SetChecked(GetValue(_buttonClaymore.Id));
            _buttonPolearm.SetChecked(GetValue(_buttonPolearm.Id));
            _buttonCatalyst.SetChecked(GetValue(_buttonCatalyst.Id));
            _buttonBow.SetChecked(GetValue(_buttonBow.Id));

            _buttonHP.SetChecked(GetValue(_buttonHP.Id));
            _buttonDEF.SetChecked(GetValue(_buttonDEF.Id));
            _buttonATK.SetChecked(GetValue(_buttonATK.Id));
            _buttonPhysicalDMG.SetChecked(GetValue(_buttonPhysicalDMG.Id));
            _buttonCRITRate.SetChecked(GetValue(_buttonCRITRate.Id));
            _buttonCRITDMG.SetChecked(GetValue(_buttonCRITDMG.Id));
            _buttonElementalMastery.SetChecked(GetValue(_buttonElementalMastery.Id));
            _buttonEnergyRecharge.SetChecked(GetValue(_buttonEnergyRecharge.Id));
        }

        /// <summary>
        /// Rebuilds all three groups from the cards' current Checked flags, whichever card was
        /// clicked.
        /// </summary>
        public override void UpdatePredicates()
        {
            // Without this, lambdas from earlier clicks would pile up in the lists and Predicates
            // would hold each list more than once.
            ClearPredicates();

            // When no card in a group is checked, the group gets a single always-true test, so an
            // empty selection lets every rarity through instead of none.
            if (_rarityGroup.All(x => x.Key.Checked is false))
            {
                _rarityPredicates.Add(x => true);

                // The unchecked states are still saved, so UpdateView later shows all of these
                // cards cleared.
                foreach (KeyValuePair<MaterialCardView, int> item in _rarityGroup)
                    SetValue(item.Key.Id, item.Key.Checked);
            }
            else
            {
                foreach (KeyValuePair<MaterialCardView, int> item in _rarityGroup)
                {
                    // One test is added per checked card. For example, with 4 and 5 stars checked
                    // the list holds Rarity == 4 and Rarity == 5. Each lambda captures its own
                    // loop item, so it keeps its own value.
                    if (item.Key.Checked)
                        _rarityPredicates.Add(x => x.As<Weapon>().Rarity == item.Value);

                    // Every card's state is saved, checked or not, so unchecking a card overwrites
                    // its earlier true value.
                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            // Lists are added in the order rarity, stat, weapon type.
            Predicates.Add(_rarityPredicates);

            // Same pattern for stats: all unchecked gives one always-true test.
            if (_statGroup.All(x => x.Key.Checked is false))
            {
                _statPredicates.Add(x => true);

                foreach (KeyValuePair<MaterialCardView, string> item in _statGroup)
                    SetValue(item.Key.Id, item.Key.Checked);
            }
            else
            {
                foreach (KeyValuePair<MaterialCardView, string> item in _statGroup)
                {
                    // Casts the entity with As<Weapon>() and compares Stat with the card's label
                    // string.
                    if (item.Key.Checked)
                        _statPredicates.Add(x => x.As<Weapon>().Stat == item.Value);

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            Predicates.Add(_statPredicates);

            // Same pattern for weapon types.
            if (_weaponGroup.All(x => x.Key.Checked is false))
            {
                _weaponPredicates.Add(X => true);

                foreach (KeyValuePair<MaterialCardView, TypeOfWeapon> item in _weaponGroup)
                    SetValue(item.Key.Id, item.Key.Checked);
            }
            else
            {
                foreach (KeyValuePair<MaterialCardView, TypeOfWeapon> item in _weaponGroup)
                {
                    if (item.Key.Checked)
                        _weaponPredicates.Add(x => x.As<Weapon>().TypeOfWeapon == item.Value);

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            Predicates.Add(_weaponPredicates);

            // Runs the filter once all three lists are in Predicates.
            InvokeFilter();
        }

        /// <summary>
        /// Clears Predicates and each group list; the group lists are the same instances that
        /// Predicates holds.
        /// </summary>
        public override void ClearPredicates()
        {
            Predicates.Clear();
            _rarityPredicates.Clear();
            _weaponPredicates.Clear();
            _statPredicates.Clear();
        }

        #endregion

        #region Helper

        /// <summary>
        /// Sorting labels for the spinner, in the order they are shown.
        /// </summary>
        public override List<string> GetSpinnerItems()
        {
            return new List<string>
            {
                "ATK",
                "Stat",
                "Name",
                "Rarity",
                "Weapon Type",
            };
        }

        /// <summary>
        /// Layout resource used for this filter panel.
        /// </summary>
        public override int GetLayout() => Resource.Layout.card_recyclerview_db_weapon;

        #endregion

        #region OnClick Event

        /// <summary>
        /// Handles clicks for every card. It gives haptic feedback, toggles the field whose
        /// resource Id matches the sender's Id, then recomputes the filter.
        /// </summary>
        private void ButtonFilterItem_OnClick(object sender, EventArgs e)
        {
            // The sender is the clicked card; its Id selects the case below.
            View view = sender as View;
            view.HapticFeedback();

            // An Id not listed here toggles nothing, but UpdatePredicates still runs.
            switch (view.Id)
            {
                case Resource.Id.btn_3star:
                    _buttonRarity3.Toggle();
                    break;
                case Resource.Id.btn_4star:
                    _buttonRarity4.Toggle();
                    break;
                case Resource.Id.btn_5star:
                    _buttonRarity5.Toggle();
                    break;

                case Resource.Id.btn_sword:
                    _buttonSword.Toggle();
                    break;
                case Resource.Id.btn_claymore:
                    _buttonClaymore.Toggle();
                    break;
                case Resource.Id.btn_polearm:
                    _buttonPolearm.Toggle();
                    break;
                case Resource.Id.btn_catalyst:
                    _buttonCatalyst.Toggle();
                    break;
                case Resource.Id.btn_bow:
                    _buttonBow.Toggle();
                    break;

                case Resource.Id.btn_hp:
                    _buttonHP.Toggle();
                    break;
                case Resource.Id.btn_def:
                    _buttonDEF.Toggle();
                    break;
                case Resource.Id.btn_atk:
                    _buttonATK.Toggle();
                    break;
                case Resource.Id.btn_physical_bonus:
                    _buttonPhysicalDMG.Toggle();
                    break;
                case Resource.Id.btn_crit_rate:
                    _buttonCRITRate.Toggle();
                    break;
                case Resource.Id.btn_crit_dmg:
                    _buttonCRITDMG.Toggle();
                    break;
                case Resource.Id.btn_elemental_mastery:
                    _buttonElementalMastery.Toggle();
                    break;
                case Resource.Id.btn_energy_recharge:
                    _buttonEnergyRecharge.Toggle();
                    break;
            }

            // Runs after the toggle, so UpdatePredicates reads the card's new Checked value.
            UpdatePredicates();
        }
        #endregion
    }
}
