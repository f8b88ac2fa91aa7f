/*
 * Drives the character filter panel: OnCreateView looks up the rarity, element and weapon-type
 * cards, maps each card to the value it filters on and restores their checked state. Each card
 * click toggles that card and calls UpdatePredicates. UpdatePredicates rebuilds one predicate list
 * per group from the checked cards, saves every card's checked state by view Id and calls
 * InvokeFilter. OnCreateView must run before RegisterEvents, UpdateView or UpdatePredicates,
 * because it assigns the card fields and dictionaries those methods use. GetSpinnerItems and
 * GetLayout supply the sort labels and the layout resource for this panel.
 */
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Abstract;
using Google.Android.Material.Card;
using System;
using System.Collections.Generic;
using System.Linq;
using AColor = Android.Graphics.Color;

using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;

namespace GenshinAssistant.Filters.Database
{
    class CharacterFilterStrategy : BaseFilterStrategy
    {
        /// <summary>
        /// Maps each rarity card to the star count a character must have; it is filled in
        /// OnCreateView, so it is null until then.
        /// </summary>
        private Dictionary<MaterialCardView, int> _rarityGroup;
        private MaterialCardView _buttonRarity4;
        private MaterialCardView _buttonRarity5;

        /// <summary>
        /// Maps each element card to its Element value; iterating it drives both the element
        /// predicates and the saved card states.
        /// </summary>
        private Dictionary<MaterialCardView, Element> _visionGroup;
        private MaterialCardView _buttonAnemo;
        private MaterialCardView _buttonCryo;
        private MaterialCardView _buttonElectro;
        private MaterialCardView _buttonGeo;
        private MaterialCardView _buttonHydro;
        private MaterialCardView _buttonPyro;

        /// <summary>
        /// The same mapping for the weapon-type cards to TypeOfWeapon.
        /// </summary>
        private Dictionary<MaterialCardView, TypeOfWeapon> _weaponGroup;
        private MaterialCardView _buttonBow;
        private MaterialCardView _buttonCatalyst;
        private MaterialCardView _buttonClaymore;
        private MaterialCardView _buttonPolearm;
        private MaterialCardView _buttonSword;

        /// <summary>
        /// Per-group predicate lists that are reused, not replaced: they are readonly, so
        /// UpdatePredicates refills them after ClearPredicates. These same instances are what get
        /// added to Predicates.
        /// </summary>
        private readonly List<Func<GIEntity, bool>> _rarityPredicates;
        private readonly List<Func<GIEntity, bool>> _visionPredicates;
        private readonly List<Func<GIEntity, bool>> _weaponPredicates;

        public CharacterFilterStrategy() : base()
        {
            _rarityPredicates = new List<Func<GIEntity, bool>>();
            _visionPredicates = new List<Func<GIEntity, bool>>();
            _weaponPredicates = new List<Func<GIEntity, bool>>();
        }

        public override void OnCreateView(View view)
        {
            view.FindViewById(Resource.Id.header_rarity).SetTitleDivider("Rarity");
            view.FindViewById(Resource.Id.header_vision).SetTitleDivider("Element");
            view.FindViewById(Resource.Id.header_weapon_type).SetTitleDivider("Weapon Type");
            view.FindViewById(Resource.Id.header_sort_by).SetTitleDivider("Sorting");

            // Each card field is assigned inside the initializer, so the field and the dictionary
            // key are the same view object.
            _rarityGroup = new Dictionary<MaterialCardView, int>()
            {
                { _buttonRarity4 = view.FindViewById<MaterialCardView>(Resource.Id.button_rarity_4).SetVisible(true, ViewStates.Gone), 4 },
                { _buttonRarity5 = view.FindViewById<MaterialCardView>(Resource.Id.button_rarity_5).SetVisible(true, ViewStates.Gone), 5 }
            };

            foreach (var button in _rarityGroup.Keys)
                button.FindViewById<TextView>(Resource.Id.rarity_star_count).ToFont();

            _visionGroup = new Dictionary<MaterialCardView, Element>()
            {
                { _buttonAnemo = view.FindViewById<MaterialCardView>(Resource.Id.button_vision_anemo), Element.Anemo },
                { _buttonCryo = view.FindViewById<MaterialCardView>(Resource.Id.button_vision_cryo), Element.Cryo },
                { _buttonElectro = view.FindViewById<MaterialCardView>(Resource.Id.button_vision_electro), Element.Electro },
                { _buttonGeo = view.FindViewById<MaterialCardView>(Resource.Id.button_vision_geo), Element.Geo },
                { _buttonHydro = view.FindViewById<MaterialCardView>(Resource.Id.button_vision_hydro), Element.Hydro },
                { _buttonPyro = view.FindViewById<MaterialCardView>(Resource.Id.button_vision_pyro), Element.Pyro }
            };

            _weaponGroup = new Dictionary<MaterialCardView, TypeOfWeapon>()
            {
                { _buttonBow = view.FindViewById<MaterialCardView>(Resource.Id.button_type_bow), TypeOfWeapon.Bow },
                { _buttonCatalyst = view.FindViewById<MaterialCardView>(Resource.Id.button_type_catalyst), TypeOfWeapon.Catalyst },
                { _buttonClaymore = view.FindViewById<MaterialCardView>(Resource.Id.button_type_claymore), TypeOfWeapon.Claymore },
                { _buttonPolearm = view.FindViewById<MaterialCardView>(Resource.Id.button_type_polearm), TypeOfWeapon.Polearm },
                { _buttonSword = view.FindViewById<MaterialCardView>(Resource.Id.button_type_sword), TypeOfWeapon.Sword }
            };


            foreach (var button in _weaponGroup.Keys)
                button.FindViewById<TextView>(Resource.Id.type_name).ToFont();

            // Reads back through GetValue the checked states that UpdatePredicates stored with
            // SetValue, so the panel reopens with the earlier selection.
            UpdateView();
        }

        /// <summary>
        /// Subscribes the one shared click handler to all thirteen cards; UnregisterEvents must
        /// remove exactly this set, or a card would stay subscribed.
        /// </summary>
        public override void RegisterEvents()
        {
            _buttonRarity4.Click += ButtonFilterItem_OnClick;
            _buttonRarity5.Click += ButtonFilterItem_OnClick;
            _buttonAnemo.Click += ButtonFilterItem_OnClick;
            _buttonCryo.Click += ButtonFilterItem_OnClick;
            _buttonElectro.Click += ButtonFilterItem_OnClick;
            _buttonGeo.Click += ButtonFilterItem_OnClick;
            _buttonHydro.Click += ButtonFilterItem_OnClick;
            _buttonPyro.Click += ButtonFilterItem_OnClick;
            _buttonSword.Click += ButtonFilterItem_OnClick;
            _buttonClaymore.Click += ButtonFilterItem_OnClick;
            _buttonPolearm.Click += ButtonFilterItem_OnClick;
            _buttonCatalyst.Click += ButtonFilterItem_OnClick;
            _buttonBow.Click += ButtonFilterItem_OnClick;
        }

        public override void UnregisterEvents()
        {
            _buttonRarity4.Click -= ButtonFilterItem_OnClick;
            _buttonRarity5.Click -= ButtonFilterItem_OnClick;
            _buttonAnemo.Click -= ButtonFilterItem_OnClick;
            _buttonCryo.Click -= ButtonFilterItem_OnClick;
            _buttonElectro.Click -= ButtonFilterItem_OnClick;
            _buttonGeo.Click -= ButtonFilterItem_OnClick;
            _buttonHydro.Click -= ButtonFilterItem_OnClick;
            _buttonPyro.Click -= ButtonFilterItem_OnClick;
            _buttonSword.Click -= ButtonFilterItem_OnClick;
            _buttonClaymore.Click -= ButtonFilterItem_OnClick;
            _buttonPolearm.Click -= ButtonFilterItem_OnClick;
            _buttonCatalyst.Click -= ButtonFilterItem_OnClick;
            _buttonBow.Click -= ButtonFilterItem_OnClick;
        }

        /// <summary>
        /// Sets each card's checked state from GetValue, keyed by the card's view Id, which is the
        /// same key UpdatePredicates writes with SetValue.
        /// </summary>
        public override void UpdateView()
        {
            _buttonRarity4.SetChecked(GetValue(_buttonRarity4.Id));
            _buttonRarity5.SetChecked(GetValue(_buttonRarity5.Id));

            _buttonAnemo.SetChecked(GetValue(_buttonAnemo.Id));
            _buttonCryo.SetChecked(GetValue(_buttonCryo.Id));
            _buttonElectro.SetChecked(GetValue(_buttonElectro.Id));
            _buttonGeo.SetChecked(GetValue(_buttonGeo.Id));
            _buttonHydro.SetChecked(GetValue(_buttonHydro.Id));
            _buttonPyro.SetChecked(GetValue(_buttonPyro.Id));

            _buttonSword.SetChecked(GetValue(_buttonSword.Id));
            _buttonClaymore.SetChecked(GetValue(_buttonClaymore.Id));
            _buttonPolearm.SetChecked(GetValue(_buttonPolearm.Id));
            _buttonCatalyst.SetChecked(GetValue(_buttonCatalyst.Id));
            _buttonBow.SetChecked(GetValue(_buttonBow.Id));
        }

        /// <summary>
        /// Example: with only the 5-star card and the Pyro card checked, the rarity list holds
        /// Rarity == 5 and the element list holds Element == Pyro. The weapon list holds a single
        /// always-true predicate, because no weapon card is checked. The three lists are added to
        /// Predicates in the order rarity, element, weapon.
        /// </summary>
        public override void UpdatePredicates()
        {
            // Clearing first is needed because the group lists are reused; without it, predicates
            // from earlier clicks would pile up.
            ClearPredicates();

            // With no card checked, the group does not narrow the results: one predicate that
            // accepts every entity is added instead.
            if (_rarityGroup.All(x => !x.Key.Checked))
            {
                _rarityPredicates.Add(x => true);

                // Still writes every card's unchecked state, so the stored values match the cards.
                foreach (var item in _rarityGroup)
                    SetValue(item.Key.Id, item.Key.Checked);
            }
            else
            {
                foreach (var item in _rarityGroup)
                {
                    // The lambda captures this iteration's item, so each predicate compares
                    // against its own card's rarity; each entity is read as a Character through
                    // As<Character>.
                    if (item.Key.Checked)
                        _rarityPredicates.Add(x => x.As<Character>().Rarity == item.Value);

                    // Saved for checked and unchecked cards alike, so UpdateView can later restore
                    // the full selection.
                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }


            // The whole rarity list is added as one entry, kept separate from the element and
            // weapon lists.
            Predicates.Add(_rarityPredicates);

            // The element and weapon groups repeat the rarity logic, each with its own dictionary
            // and list.
            if (_visionGroup.All(x => !x.Key.Checked))
            {
                _visionPredicates.Add(x => true);

                foreach (var item in _visionGroup)
                    SetValue(item.Key.Id, item.Key.Checked);
            }
            else
            {
                foreach (var item in _visionGroup)
                {
                    if (item.Key.Checked)
                        _visionPredicates.Add(x => x.As<Character>().Element == item.Value);

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            Predicates.Add(_visionPredicates);

            if (_weaponGroup.All(x => !x.Key.Checked))
            {
                _weaponPredicates.Add(X => true);

                foreach (var item in _weaponGroup)
                    SetValue(item.Key.Id, item.Key.Checked);
            }
            else
            {
                foreach (var item in _weaponGroup)
                {
                    if (item.Key.Checked)
                        _weaponPredicates.Add(x => x.As<Character>().TypeOfWeapon == item.Value);

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            Predicates.Add(_weaponPredicates);

            // Runs only after all three groups are in Predicates and all card states are saved.
            InvokeFilter();
        }

        /// <summary>
        /// Empties the outer list and each group list; Predicates holds the group lists themselves,
        /// so both must be cleared for a rebuild to start empty.
        /// </summary>
        public override void ClearPredicates()
        {
            Predicates.Clear();
            _rarityPredicates.Clear();
            _visionPredicates.Clear();
            _weaponPredicates.Clear();
        }

        /// <summary>
        /// Sort options offered for characters, as display labels.
        /// </summary>
        public override List<string> GetSpinnerItems()
        {
            return new List<string>()
            {
                "ATK", "HP", "DEF", "Stat", "Name", "Rarity", "Vision", "Weapon Type"
            };
        }

        public override int GetLayout()
        {
            return Resource.Layout.fragment_filter_characters;
        }

        /// <summary>
        /// Casts sender to View, gives haptic feedback, toggles the card whose Id matches, then
        /// rebuilds all predicates. The toggle must come first, because UpdatePredicates reads each
        /// card's Checked. An Id not in the switch toggles nothing but still triggers a rebuild.
        /// </summary>
        private void ButtonFilterItem_OnClick(object sender, EventArgs e)
        {
            View btnFilter = sender as View;
            btnFilter.HapticFeedback();

            switch (btnFilter.Id)
            {
                case Resource.Id.button_rarity_4:
                    _buttonRarity4.Toggle();
                    break;
                case Resource.Id.button_rarity_5:
                    _buttonRarity5.Toggle();
                    break;
                case Resource.Id.button_vision_anemo:
                    _buttonAnemo.Toggle();
                    break;
                case Resource.Id.button_vision_cryo:
                    _buttonCryo.Toggle();
                    break;
                case Resource.Id.button_vision_electro:
                    _buttonElectro.Toggle();
                    break;
                case Resource.Id.button_vision_geo:
                    _buttonGeo.Toggle();
                    break;
                case Resource.Id.button_vision_hydro:
                    _buttonHydro.Toggle();
                    break;
                case Resource.Id.button_vision_pyro:
                    _buttonPyro.Toggle();
                    break;
                case Resource.Id.button_type_sword:
                    _buttonSword.Toggle();
                    break;
                case Resource.Id.button_type_claymore:
                    _buttonClaymore.Toggle();
                    break;
                case Resource.Id.button_type_polearm:
                    _buttonPolearm.Toggle();
                    break;
                case Resource.Id.button_type_catalyst:
                    _buttonCatalyst.Toggle();
                    break;
                case Resource.Id.button_type_bow:
                    _buttonBow.Toggle();
                    break;
            }

            UpdatePredicates();
        }
    }
}
