/*
 * Drives the filter panel for the materials list. The cards are grouped by rarity, element,
 * required-by and material type. OnCreateView finds each card, stores it both in a field and as a
 * key in its group dictionary, and then restores saved checked states through UpdateView. Every
 * card click goes to one handler, which toggles the card and calls UpdatePredicates.
 * UpdatePredicates saves each card's state with SetValue, builds one predicate list per group,
 * appends the four lists to Predicates and calls InvokeFilter. OnCreateView must run before
 * RegisterEvents, UpdateView or UpdatePredicates, because until then the card fields and group
 * dictionaries are null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Card;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Abstract;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Filters.Database
{
    internal class MaterialFilterStrategy : BaseFilterStrategy
    {
        /// <summary>
        /// Maps each rarity card to its star value, 1 through 5; a checked card adds a predicate
        /// that compares Material.Rarity against this number.
        /// </summary>
        private Dictionary<MaterialCardView, int> _rarityGroup;
        private MaterialCardView _buttonRarity1;
        private MaterialCardView _buttonRarity2;
        private MaterialCardView _buttonRarity3;
        private MaterialCardView _buttonRarity4;
        private MaterialCardView _buttonRarity5;
        /// <summary>
        /// Maps each element card to the Element value that the element predicate looks for in the
        /// database lookup.
        /// </summary>
        private Dictionary<MaterialCardView, Element> _visionGroup;
        private MaterialCardView _buttonAnemo;
        private MaterialCardView _buttonCryo;
        private MaterialCardView _buttonElectro;
        private MaterialCardView _buttonGeo;
        private MaterialCardView _buttonHydro;
        private MaterialCardView _buttonPyro;
        /// <summary>
        /// The string values are compared literally in UpdatePredicates, so "Character" and
        /// "Weapon" here must match those checks exactly; any other string would add no predicate
        /// even when its card is checked.
        /// </summary>
        private Dictionary<MaterialCardView, string> _requiredGroup;
        private MaterialCardView _buttonCharacters;
        private MaterialCardView _buttonWeapons;
        /// <summary>
        /// Maps each material-type card to a Material type constant, which is compared against
        /// TypeOfMaterial.
        /// </summary>
        private Dictionary<MaterialCardView, string> _typeGroup;
        private MaterialCardView _buttonAscensionGems;
        private MaterialCardView _buttonNormalBossMaterial;
        private MaterialCardView _buttonLocalSpeciality;
        private MaterialCardView _buttonTalentDomainMaterial;
        private MaterialCardView _buttonWeaponDomainMaterial;
        private MaterialCardView _buttonWeeklyBossMaterial;
        private MaterialCardView _buttonEliteEnemyMaterial;
        private MaterialCardView _buttonCommonEnemyMaterial;
        private MaterialCardView _buttonExpMaterial;
        private MaterialCardView _buttonCurrency;
        /// <summary>
        /// These four lists are created once and reused. ClearPredicates empties them rather than
        /// replacing them, and the same instances are appended to Predicates on every rebuild.
        /// </summary>
        private readonly List<Func<GIEntity, bool>> _rarityPredicates;
        private readonly List<Func<GIEntity, bool>> _visionPredicates;
        private readonly List<Func<GIEntity, bool>> _requiredPredicates;
        private readonly List<Func<GIEntity, bool>> _typePredicates;

        /// <summary>
        /// Only the predicate lists are allocated here; the cards and groups are assigned later, in
        /// OnCreateView.
        /// </summary>
        public MaterialFilterStrategy()
        {
            _rarityPredicates = new List<Func<GIEntity, bool>>();
            _visionPredicates = new List<Func<GIEntity, bool>>();
            _requiredPredicates = new List<Func<GIEntity, bool>>();
            _typePredicates = new List<Func<GIEntity, bool>>();
        }

        /// <summary>
        /// Each card field is assigned inside the dictionary initializer, so the field and the
        /// group key are the same instance. The handler can toggle through the field while
        /// UpdatePredicates reads Checked through the key.
        /// </summary>
        public override void OnCreateView(View view)
        {
            view.FindViewById<View>(Resource.Id.text_rarity_divider).SetTitleDivider("Rarity");
            // nameof(Element) gives the divider the title "Element".
            view.FindViewById<View>(Resource.Id.text_vision_divider).SetTitleDivider(nameof(Element));
            view.FindViewById<View>(Resource.Id.text_required_divider).SetTitleDivider("Required");
            view.FindViewById<View>(Resource.Id.text_material_type_divider).SetTitleDivider("Material Type");
            view.FindViewById<View>(Resource.Id.text_sorting_divider).SetTitleDivider("Sorting");

            _rarityGroup = new Dictionary<MaterialCardView, int>
            {
                {_buttonRarity1 = view.FindViewById<MaterialCardView>(Resource.Id.button_database_rarity_1).SetVisible(true, ViewStates.Gone), 1},
                {_buttonRarity2 = view.FindViewById<MaterialCardView>(Resource.Id.button_database_rarity_2).SetVisible(true, ViewStates.Gone), 2},
                {_buttonRarity3 = view.FindViewById<MaterialCardView>(Resource.Id.button_database_rarity_3).SetVisible(true, ViewStates.Gone), 3},
                {_buttonRarity4 = view.FindViewById<MaterialCardView>(Resource.Id.button_database_rarity_4).SetVisible(true, ViewStates.Gone), 4},
                {_buttonRarity5 = view.FindViewById<MaterialCardView>(Resource.Id.button_database_rarity_5).SetVisible(true, ViewStates.Gone), 5}
            };

            // Only the text_rate child of each rarity card gets the font here; the element cards
            // get no ToFont call.
            foreach (var parent in _rarityGroup.Keys)
                parent.FindViewById<TextView>(Resource.Id.text_rate).ToFont();

            _visionGroup = new Dictionary<MaterialCardView, Element>
            {
                {_buttonAnemo = view.FindViewById<MaterialCardView>(Resource.Id.button_element_anemo), Element.Anemo},
                {_buttonCryo = view.FindViewById<MaterialCardView>(Resource.Id.button_element_cryo), Element.Cryo},
                {_buttonElectro = view.FindViewById<MaterialCardView>(Resource.Id.button_element_electro), Element.Electro},
                {_buttonGeo = view.FindViewById<MaterialCardView>(Resource.Id.button_element_geo), Element.Geo},
                {_buttonHydro = view.FindViewById<MaterialCardView>(Resource.Id.button_element_hydro), Element.Hydro},
                {_buttonPyro = view.FindViewById<MaterialCardView>(Resource.Id.button_element_pyro), Element.Pyro}
            };

            // This group's values are plain labels rather than enum values; UpdatePredicates turns
            // each label into interface type checks.
            _requiredGroup = new Dictionary<MaterialCardView, string>
            {
                {_buttonCharacters = view.FindViewById<MaterialCardView>(Resource.Id.button_characters), "Character"},
                {_buttonWeapons = view.FindViewById<MaterialCardView>(Resource.Id.button_weapons), "Weapon"}
            };

            foreach (var parent in _requiredGroup.Keys)
                parent.FindViewById<TextView>(Resource.Id.text_title).ToFont();

            _typeGroup = new Dictionary<MaterialCardView, string>
            {
                {_buttonAscensionGems = view.FindViewById<MaterialCardView>(Resource.Id.button_ascension_gems), Material.ASCENSION_GEM},
                {_buttonNormalBossMaterial = view.FindViewById<MaterialCardView>(Resource.Id.button_normal_boss_material), Material.NORMAL_BOSS_MATERIAL},
                {_buttonLocalSpeciality = view.FindViewById<MaterialCardView>(Resource.Id.button_local_speciality), Material.LOCAL_SPECIALITY},
                {_buttonTalentDomainMaterial = view.FindViewById<MaterialCardView>(Resource.Id.button_talent_domain_material), Material.TALENT_DOMAIN_MATERIAL},
                {_buttonWeaponDomainMaterial = view.FindViewById<MaterialCardView>(Resource.Id.button_weapon_domain_material), Material.WEAPON_DOMAIN_MATERIAL},
                {_buttonWeeklyBossMaterial = view.FindViewById<MaterialCardView>(Resource.Id.button_weekly_boss_material), Material.WEEKLY_BOSS_MATERIAL},
                {_buttonEliteEnemyMaterial = view.FindViewById<MaterialCardView>(Resource.Id.button_elite_enemy_material), Material.ELITE_ENEMY_MATERIAL},
                {_buttonCommonEnemyMaterial = view.FindViewById<MaterialCardView>(Resource.Id.button_common_enemy_material), Material.COMMON_ENEMY_MATERIAL},
                {_buttonExpMaterial = view.FindViewById<MaterialCardView>(Resource.Id.button_exp_material), Material.EXP_MATERIAL},
                {_buttonCurrency = view.FindViewById<MaterialCardView>(Resource.Id.button_currency), Material.CURRENCY}
            };

            // Each material-type card has its label in a text_name child, unlike the text_rate and
            // text_title children used by the other groups.
            foreach (var parent in _typeGroup.Keys)
                parent.FindViewById<TextView>(Resource.Id.text_name).ToFont();

            // Called last so that every card in all four groups exists before saved states are
            // read back by view Id.
            UpdateView();
        }

        /// <summary>
        /// Attaches the same handler to all 23 cards, which is why the handler has to switch on the
        /// sender's Id. Calling this twice without UnregisterEvents would attach the handler twice.
        /// One click would then toggle the card twice, leaving it unchanged, and would still run
        /// UpdatePredicates twice.
        /// </summary>
        public override void RegisterEvents()
        {
            _buttonRarity1.Click += ButtonFilterItem_OnClick;
            _buttonRarity2.Click += ButtonFilterItem_OnClick;
            _buttonRarity3.Click += ButtonFilterItem_OnClick;
            _buttonRarity4.Click += ButtonFilterItem_OnClick;
            _buttonRarity5.Click += ButtonFilterItem_OnClick;

            _buttonAnemo.Click += ButtonFilterItem_OnClick;
            _buttonCryo.Click += ButtonFilterItem_OnClick;
            _buttonElectro.Click += ButtonFilterItem_OnClick;
            _buttonGeo.Click += ButtonFilterItem_OnClick;
            _buttonHydro.Click += ButtonFilterItem_OnClick;
            _buttonPyro.Click += ButtonFilterItem_OnClick;

            _buttonCharacters.Click += ButtonFilterItem_OnClick;
            _buttonWeapons.Click += ButtonFilterItem_OnClick;

            _buttonAscensionGems.Click += ButtonFilterItem_OnClick;
            _buttonNormalBossMaterial.Click += ButtonFilterItem_OnClick;
            _buttonLocalSpeciality.Click += ButtonFilterItem_OnClick;
            _buttonTalentDomainMaterial.Click += ButtonFilterItem_OnClick;
            _buttonWeaponDomainMaterial.Click += ButtonFilterItem_OnClick;
            _buttonWeeklyBossMaterial.Click += ButtonFilterItem_OnClick;
            _buttonEliteEnemyMaterial.Click += ButtonFilterItem_OnClick;
            _buttonCommonEnemyMaterial.Click += ButtonFilterItem_OnClick;
            _buttonExpMaterial.Click += ButtonFilterItem_OnClick;
            _buttonCurrency.Click += ButtonFilterItem_OnClick;
        }

        /// <summary>
        /// Must detach the same handler from exactly the cards RegisterEvents attached it to; a
        /// card added to one method and not the other keeps a stray subscription.
        /// </summary>
        public override void UnregisterEvents()
        {
            _buttonRarity1.Click -= ButtonFilterItem_OnClick;
            _buttonRarity2.Click -= ButtonFilterItem_OnClick;
            _buttonRarity3.Click -= ButtonFilterItem_OnClick;
            _buttonRarity4.Click -= ButtonFilterItem_OnClick;
            _buttonRarity5.Click -= ButtonFilterItem_OnClick;

            _buttonAnemo.Click -= ButtonFilterItem_OnClick;
            _buttonCryo.Click -= ButtonFilterItem_OnClick;
            _buttonElectro.Click -= ButtonFilterItem_OnClick;
            _buttonGeo.Click -= ButtonFilterItem_OnClick;
            _buttonHydro.Click -= ButtonFilterItem_OnClick;
            _buttonPyro.Click -= ButtonFilterItem_OnClick;

            _buttonCharacters.Click -= ButtonFilterItem_OnClick;
            _buttonWeapons.Click -= ButtonFilterItem_OnClick;

            _buttonAscensionGems.Click -= ButtonFilterItem_OnClick;
            _buttonNormalBossMaterial.Click -= ButtonFilterItem_OnClick;
            _buttonLocalSpeciality.Click -= ButtonFilterItem_OnClick;
            _buttonTalentDomainMaterial.Click -= ButtonFilterItem_OnClick;
            _buttonWeaponDomainMaterial.Click -= ButtonFilterItem_OnClick;
            _buttonWeeklyBossMaterial.Click -= ButtonFilterItem_OnClick;
            _buttonEliteEnemyMaterial.Click -= ButtonFilterItem_OnClick;
            _buttonCommonEnemyMaterial.Click -= ButtonFilterItem_OnClick;
            _buttonExpMaterial.Click -= ButtonFilterItem_OnClick;
            _buttonCurrency.Click -= ButtonFilterItem_OnClick;
        }

        /// <summary>
        /// Restores each card's checked state from the value stored under its view Id. It only sets
        /// the visuals; it does not rebuild predicates or run the filter.
        /// </summary>
        public override void UpdateView()
        {
            _buttonRarity1.SetChecked(GetValue(_buttonRarity1.Id));
            _buttonRarity2.SetChecked(GetValue(_buttonRarity2.Id));
            _buttonRarity3.SetChecked(GetValue(_buttonRarity3.Id));
            _buttonRarity4.SetChecked(GetValue(_buttonRarity4.Id));
            _buttonRarity5.SetChecked(GetValue(_buttonRarity5.Id));

            _buttonAnemo.SetChecked(GetValue(_buttonAnemo.Id));
            _buttonCryo.SetChecked(GetValue(_buttonCryo.Id));
            _buttonElectro.SetChecked(GetValue(_buttonElectro.Id));
            _buttonGeo.SetChecked(GetValue(_buttonGeo.Id));
            _buttonHydro.SetChecked(GetValue(_buttonHydro.Id));
            _buttonPyro.SetChecked(GetValue(_buttonPyro.Id));

            _buttonCharacters.SetChecked(GetValue(_buttonCharacters.Id));
            _buttonWeapons.SetChecked(GetValue(_buttonWeapons.Id));

            _buttonAscensionGems.SetChecked(GetValue(_buttonAscensionGems.Id));
            _buttonNormalBossMaterial.SetChecked(GetValue(_buttonNormalBossMaterial.Id));
            _buttonLocalSpeciality.SetChecked(GetValue(_buttonLocalSpeciality.Id));
            _buttonTalentDomainMaterial.SetChecked(GetValue(_buttonTalentDomainMaterial.Id));
            _buttonWeaponDomainMaterial.SetChecked(GetValue(_buttonWeaponDomainMaterial.Id));
            _buttonWeeklyBossMaterial.SetChecked(GetValue(_buttonWeeklyBossMaterial.Id));
            _buttonEliteEnemyMaterial.SetChecked(GetValue(_buttonEliteEnemyMaterial.Id));
            _buttonCommonEnemyMaterial.SetChecked(GetValue(_buttonCommonEnemyMaterial.Id));
            _buttonExpMaterial.SetChecked(GetValue(_buttonExpMaterial.Id));
            _buttonCurrency.SetChecked(GetValue(_buttonCurrency.Id));
        }

        /// <summary>
        /// Each group follows the same pattern. If no card is checked, a single always-true
        /// predicate is added so the group excludes nothing; otherwise one predicate is added per
        /// checked card. In both branches SetValue stores every card's state, checked or not.
        /// Example: with rarity 4 and 5 checked, the rarity list holds Rarity == 4 and Rarity == 5,
        /// and cards 1 to 3 are stored as false.
        /// </summary>
        public override void UpdatePredicates()
        {
            // Without this reset, every click would append more predicates, and Predicates would
            // gain four more lists on each call.
            ClearPredicates();

            if (_rarityGroup.All(x => !x.Key.Checked))
            {
                // An empty selection in a group means "no restriction" rather than "match
                // nothing".
                _rarityPredicates.Add(x => true);

                foreach (var pair in _rarityGroup)
                    SetValue(pair.Key.Id, pair.Key.Checked);
            }
            else
            {
                foreach (var item in _rarityGroup)
                {
                    if (item.Key.Checked)
                        _rarityPredicates.Add(x => x.As<Material>().Rarity == item.Value);

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            // Predicates always ends up with exactly four lists, in the order rarity, element,
            // required, type, even when a list holds only the always-true predicate.
            Predicates.Add(_rarityPredicates);

            if (_visionGroup.All(x => !x.Key.Checked))
            {
                _visionPredicates.Add(x => true);

                foreach (var pair in _visionGroup)
                    SetValue(pair.Key.Id, pair.Key.Checked);
            }
            else
            {
                foreach (var item in _visionGroup)
                {
                    if (item.Key.Checked)
                    {
                        // Only entities of type CharacterAscensionMaterial can pass. The database
                        // is queried with the material's own Element, and the entity passes if any
                        // returned entry has the element of the checked card. So once any element
                        // is checked, every other material type is filtered out. The lookup runs
                        // each time the predicate is evaluated, not when it is built.
                        _visionPredicates.Add(x => x is CharacterAscensionMaterial material &&
                                                       Singleton<GIDatabase>.Instance.GetCharacterAscensionMaterials(material.Element).Any(s => s.Element == item.Value));
                    }

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            Predicates.Add(_visionPredicates);

            if (_requiredGroup.All(x => !x.Key.Checked))
            {
                _requiredPredicates.Add(x => true);

                foreach (var pair in _requiredGroup)
                    SetValue(pair.Key.Id, pair.Key.Checked);
            }
            else
            {
                foreach (var item in _requiredGroup)
                {
                    if (item.Key.Checked)
                    {
                        // "Character" accepts both character ascension and talent level-up
                        // materials, so one card covers two interfaces, while "Weapon" accepts
                        // only weapon ascension materials.
                        if (item.Value == "Character")
                            _requiredPredicates.Add(x => x is ICharacterAscensionMaterial || x is ITalentLevelUpMaterial);
                        if (item.Value == "Weapon")
                            _requiredPredicates.Add(x => x is IWeaponAscensionMaterial);
                    }

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            Predicates.Add(_requiredPredicates);

            // Unlike the rarity predicates, the type predicates compare strings, so a
            // TypeOfMaterial value must equal the Material constant exactly to match.
            if (_typeGroup.All(x => !x.Key.Checked))
            {
                _typePredicates.Add(x => true);

                foreach (var pair in _typeGroup)
                    SetValue(pair.Key.Id, pair.Key.Checked);
            }
            else
            {
                foreach (var item in _typeGroup)
                {
                    if (item.Key.Checked)
                    {
                        _typePredicates.Add(x => x.As<Material>().TypeOfMaterial == item.Value);
                    }

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            Predicates.Add(_typePredicates);

            // The filter runs only after all four lists are in Predicates and all card states have
            // been saved.
            InvokeFilter();
        }

        /// <summary>
        /// The inner lists are the same instances that were added to Predicates, so clearing them
        /// also empties anything else that still holds a reference to them.
        /// </summary>
        public override void ClearPredicates()
        {
            Predicates.Clear();

            _rarityPredicates.Clear();
            _visionPredicates.Clear();
            _requiredPredicates.Clear();
            _typePredicates.Clear();
        }

        /// <summary>
        /// Sorting choices for the spinner; the order of these strings sets their order in the
        /// list.
        /// </summary>
        public override List<string> GetSpinnerItems()
        {
            return new List<string>
            {
                "Name", "Rarity"
            };
        }

        /// <summary>
        /// Toggles the card whose Id matches the sender, then rebuilds the predicates, so each
        /// click both saves the new state and refilters at once. An Id not listed in the switch
        /// toggles nothing but still triggers a rebuild.
        /// </summary>
        private void ButtonFilterItem_OnClick(object sender, EventArgs e)
        {
            var button = sender as View;

            // The haptic feedback runs before the switch, so it fires for every click, including
            // ones whose Id matches no case.
            button.HapticFeedback();

            // The switch works on Id values rather than the sender object, so the case labels must
            // stay in step with the ids looked up in OnCreateView.
            switch (button.Id)
            {
                case Resource.Id.button_database_rarity_1:
                    _buttonRarity1.Toggle();
                    break;
                case Resource.Id.button_database_rarity_2:
                    _buttonRarity2.Toggle();
                    break;
                case Resource.Id.button_database_rarity_3:
                    _buttonRarity3.Toggle();
                    break;
                case Resource.Id.button_database_rarity_4:
                    _buttonRarity4.Toggle();
                    break;
                case Resource.Id.button_database_rarity_5:
                    _buttonRarity5.Toggle();
                    break;
                case Resource.Id.button_element_anemo:
                    _buttonAnemo.Toggle();
                    break;
                case Resource.Id.button_element_cryo:
                    _buttonCryo.Toggle();
                    break;
                case Resource.Id.button_element_electro:
                    _buttonElectro.Toggle();
                    break;
                case Resource.Id.button_element_geo:
                    _buttonGeo.Toggle();
                    break;
                case Resource.Id.button_element_hydro:
                    _buttonHydro.Toggle();
                    break;
                case Resource.Id.button_element_pyro:
                    _buttonPyro.Toggle();
                    break;
                case Resource.Id.button_characters:
                    _buttonCharacters.Toggle();
                    break;
                case Resource.Id.button_weapons:
                    _buttonWeapons.Toggle();
                    break;
                case Resource.Id.button_ascension_gems:
                    _buttonAscensionGems.Toggle();
                    break;
                case Resource.Id.button_normal_boss_material:
                    _buttonNormalBossMaterial.Toggle();
                    break;
                case Resource.Id.button_local_speciality:
                    _buttonLocalSpeciality.Toggle();
                    break;
                case Resource.Id.button_talent_domain_material:
                    _buttonTalentDomainMaterial.Toggle();
                    break;
                case Resource.Id.button_weapon_domain_material:
                    _buttonWeaponDomainMaterial.Toggle();
                    break;
                case Resource.Id.button_weekly_boss_material:
                    _buttonWeeklyBossMaterial.Toggle();
                    break;
                case Resource.Id.button_elite_enemy_material:
                    _buttonEliteEnemyMaterial.Toggle();
                    break;
                case Resource.Id.button_common_enemy_material:
                    _buttonCommonEnemyMaterial.Toggle();
                    break;
                case Resource.Id.button_exp_material:
                    _buttonExpMaterial.Toggle();
                    break;
                case Resource.Id.button_currency:
                    _buttonCurrency.Toggle();
                    break;
            }

            // This call does both the saving and the filtering; toggling a card without it would
            // change only the visual state, not the stored value or the results.
            UpdatePredicates();
        }

        /// <summary>
        /// The layout returned here must contain every id that OnCreateView looks up, or
        /// FindViewById returns null and the later calls on that card fail.
        /// </summary>
        public override int GetLayout()
        {
            return Resource.Layout.fragment_material_filter;
        }
    }
}
