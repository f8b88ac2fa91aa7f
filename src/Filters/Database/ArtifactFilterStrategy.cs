/*
 * Builds the artifact-set filter dialog from 22 toggle cards in three groups: rarity, element and
 * stat. Each card is paired with a match value in a dictionary. A click toggles the card, and
 * UpdatePredicates then rebuilds one predicate list per group, saves every card's checked state
 * through SetValue keyed by the card's view Id, and calls InvokeFilter. UpdateView reads those
 * saved states back with GetValue. OnCreateView must run before RegisterEvents or UpdateView,
 * because it is what assigns the card fields.
 */
using Android.Views;
using Android.Widget;
using Google.Android.Material.Card;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Abstract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Filters.Database
{
    /// <summary>
    /// Filter strategy for ArtifactSet items. It fills the base class's Predicates with three
    /// lists, one per card group.
    /// </summary>
    class ArtifactFilterStrategy : BaseFilterStrategy
    {
        /// <summary>
        /// Maps each rarity card to its star count, 3, 4 or 5. An item passes a checked card when
        /// its Rarity equals that number.
        /// </summary>
        private Dictionary<MaterialCardView, int> _rarityGroup;
        private MaterialCardView _buttonRarity3;
        private MaterialCardView _buttonRarity4;
        private MaterialCardView _buttonRarity5;
        /// <summary>
        /// Maps each element card to an Element value. The value is matched as text inside
        /// ArtifactSet.Stat, not against a separate element property.
        /// </summary>
        private Dictionary<MaterialCardView, AppDomain.Enums.Element> _visionGroup;
        private MaterialCardView _buttonAnemo;
        private MaterialCardView _buttonCryo;
        private MaterialCardView _buttonElectro;
        private MaterialCardView _buttonGeo;
        private MaterialCardView _buttonHydro;
        private MaterialCardView _buttonPyro;
        /// <summary>
        /// Maps each stat card to a label that is searched for inside ArtifactSet.Stat, ignoring
        /// case.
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
        private MaterialCardView _buttonHealing;
        private MaterialCardView _buttonRes;
        private MaterialCardView _buttonShield;
        private MaterialCardView _buttonElementalSkill;
        private MaterialCardView _buttonElementalBurst;

        /// <summary>
        /// These three readonly lists are reused on every rebuild: ClearPredicates empties them,
        /// and UpdatePredicates adds them to Predicates again.
        /// </summary>
        private readonly List<Func<AppDomain.Models.Abstract.GIEntity, bool>> _rarityPredicates;
        private readonly List<Func<AppDomain.Models.Abstract.GIEntity, bool>> _visionPredicates;
        private readonly List<Func<AppDomain.Models.Abstract.GIEntity, bool>> _statPredicates;
        /// <summary>
        /// Only the predicate lists are created here. Every card field stays null until
        /// OnCreateView runs.
        /// </summary>
        public ArtifactFilterStrategy() : base()
        {
            _rarityPredicates = new List<Func<AppDomain.Models.Abstract.GIEntity, bool>>();
            _visionPredicates = new List<Func<AppDomain.Models.Abstract.GIEntity, bool>>();
            _statPredicates = new List<Func<AppDomain.Models.Abstract.GIEntity, bool>>();
        }
        /// <summary>
        /// Sets the four section titles, looks up each card by resource id, and builds the three
        /// dictionaries while assigning the fields inline. It ends by restoring the saved checked
        /// states. Only the rarity cards are explicitly made visible.
        /// </summary>
        public override void OnCreateView(View view)
        {
            view.FindViewById<View>(Resource.Id.raritysliteral).SetTitleDivider("Rarity");
            view.FindViewById<View>(Resource.Id.visionsliteral).SetTitleDivider("Element");
            view.FindViewById<View>(Resource.Id.statsliteral).SetTitleDivider("Stats");
            view.FindViewById<View>(Resource.Id.sorting).SetTitleDivider("Sorting");


            (_rarityGroup = new Dictionary<MaterialCardView, int>()
            {
                {_buttonRarity3 = view.FindViewById<MaterialCardView>(Resource.Id.button3star).SetVisible(true), 3 },
                {_buttonRarity4 = view.FindViewById<MaterialCardView>(Resource.Id.button4star).SetVisible(true), 4 },
                {_buttonRarity5 = view.FindViewById<MaterialCardView>(Resource.Id.button5star).SetVisible(true), 5 },
            }).Keys.ForEach(x => x.FindViewById<TextView>(Resource.Id.name).ToFont());


            // Unlike the rarity and stat groups, the element cards are not passed through ToFont
            // here.
            _visionGroup = new Dictionary<MaterialCardView, AppDomain.Enums.Element>()
            {
                {_buttonAnemo = view.FindViewById<MaterialCardView>(Resource.Id.buttonAnemo), AppDomain.Enums.Element.Anemo },
                {_buttonCryo = view.FindViewById<MaterialCardView>(Resource.Id.buttonCryo), AppDomain.Enums.Element.Cryo },
                {_buttonElectro = view.FindViewById<MaterialCardView>(Resource.Id.buttonElectro), AppDomain.Enums.Element.Electro },
                {_buttonGeo = view.FindViewById<MaterialCardView>(Resource.Id.buttonGeo), AppDomain.Enums.Element.Geo },
                {_buttonHydro = view.FindViewById<MaterialCardView>(Resource.Id.buttonHydro), AppDomain.Enums.Element.Hydro },
                {_buttonPyro = view.FindViewById<MaterialCardView>(Resource.Id.buttonPyro), AppDomain.Enums.Element.Pyro },
            };


            (_statGroup = new Dictionary<MaterialCardView, string>()
            {
                {_buttonHP = view.FindViewById<MaterialCardView>(Resource.Id.buttonHP), "HP" },
                {_buttonDEF = view.FindViewById<MaterialCardView>(Resource.Id.buttonDEF), "DEF" },
                {_buttonATK = view.FindViewById<MaterialCardView>(Resource.Id.buttonATK), "ATK" },
                {_buttonPhysicalDMG = view.FindViewById<MaterialCardView>(Resource.Id.buttonPhysicalDMG), "Physical DMG" },
                {_buttonCRITRate = view.FindViewById<MaterialCardView>(Resource.Id.buttonCRITRate), "CRIT Rate" },
                {_buttonCRITDMG = view.FindViewById<MaterialCardView>(Resource.Id.buttonCRITDMG), "CRIT DMG" },
                {_buttonElementalMastery = view.FindViewById<MaterialCardView>(Resource.Id.buttonElementalMastery), "Elemental Mastery" },
                {_buttonEnergyRecharge = view.FindViewById<MaterialCardView>(Resource.Id.buttonEnergyRecharge), "Energy Recharge" },
                {_buttonHealing = view.FindViewById<MaterialCardView>(Resource.Id.buttonHealing), "Healing" },
                {_buttonRes = view.FindViewById<MaterialCardView>(Resource.Id.buttonRes), "RES" },
                {_buttonShield = view.FindViewById<MaterialCardView>(Resource.Id.buttonShield), "Shield" },
                {_buttonElementalSkill = view.FindViewById<MaterialCardView>(Resource.Id.buttonElementalSkill), "Elemental Skill" },
                {_buttonElementalBurst = view.FindViewById<MaterialCardView>(Resource.Id.buttonElementalBurst), "Elemental Burst" }
            }).Keys.ForEach(x => x.FindViewById<TextView>(Resource.Id.text).ToFont());
            // This must come last: UpdateView reads every card field, and calling it before all
            // three dictionaries are built would hit null fields.
            UpdateView();
        }

        /// <summary>
        /// All 22 cards share one handler, which tells them apart by view Id. The fields must
        /// already be assigned by OnCreateView.
        /// </summary>
        public override void RegisterEvents()
        {
            _buttonRarity3.Click += ButtonFilterItem_OnClick;
            _buttonRarity4.Click += ButtonFilterItem_OnClick;
            _buttonRarity5.Click += ButtonFilterItem_OnClick;
            _buttonAnemo.Click += ButtonFilterItem_OnClick;
            _buttonCryo.Click += ButtonFilterItem_OnClick;
            _buttonElectro.Click += ButtonFilterItem_OnClick;
            _buttonGeo.Click += ButtonFilterItem_OnClick;
            _buttonHydro.Click += ButtonFilterItem_OnClick;
            _buttonPyro.Click += ButtonFilterItem_OnClick;
            _buttonHP.Click += ButtonFilterItem_OnClick;
            _buttonDEF.Click += ButtonFilterItem_OnClick;
            _buttonATK.Click += ButtonFilterItem_OnClick;
            _buttonPhysicalDMG.Click += ButtonFilterItem_OnClick;
            _buttonCRITRate.Click += ButtonFilterItem_OnClick;
            _buttonCRITDMG.Click += ButtonFilterItem_OnClick;
            _buttonElementalMastery.Click += ButtonFilterItem_OnClick;
            _buttonEnergyRecharge.Click += ButtonFilterItem_OnClick;
            _buttonHealing.Click += ButtonFilterItem_OnClick;
            _buttonRes.Click += ButtonFilterItem_OnClick;
            _buttonShield.Click += ButtonFilterItem_OnClick;
            _buttonElementalSkill.Click += ButtonFilterItem_OnClick;
            _buttonElementalBurst.Click += ButtonFilterItem_OnClick;
        }

        /// <summary>
        /// Detaches the same handler from the same 22 cards that RegisterEvents attached it to.
        /// </summary>
        public override void UnregisterEvents()
        {
            _buttonRarity3.Click -= ButtonFilterItem_OnClick;
            _buttonRarity4.Click -= ButtonFilterItem_OnClick;
            _buttonRarity5.Click -= ButtonFilterItem_OnClick;
            _buttonAnemo.Click -= ButtonFilterItem_OnClick;
            _buttonCryo.Click -= ButtonFilterItem_OnClick;
            _buttonElectro.Click -= ButtonFilterItem_OnClick;
            _buttonGeo.Click -= ButtonFilterItem_OnClick;
            _buttonHydro.Click -= ButtonFilterItem_OnClick;
            _buttonPyro.Click -= ButtonFilterItem_OnClick;
            _buttonHP.Click -= ButtonFilterItem_OnClick;
            _buttonDEF.Click -= ButtonFilterItem_OnClick;
            _buttonATK.Click -= ButtonFilterItem_OnClick;
            _buttonPhysicalDMG.Click -= ButtonFilterItem_OnClick;
            _buttonCRITRate.Click -= ButtonFilterItem_OnClick;
            _buttonCRITDMG.Click -= ButtonFilterItem_OnClick;
            _buttonElementalMastery.Click -= ButtonFilterItem_OnClick;
            _buttonEnergyRecharge.Click -= ButtonFilterItem_OnClick;
            _buttonHealing.Click -= ButtonFilterItem_OnClick;
            _buttonRes.Click -= ButtonFilterItem_OnClick;
            _buttonShield.Click -= ButtonFilterItem_OnClick;
            _buttonElementalSkill.Click -= ButtonFilterItem_OnClick;
            _buttonElementalBurst.Click -= ButtonFilterItem_OnClick;
        }

        /// <summary>
        /// Restores each card's checked state from the value stored under its view Id.
        /// UpdatePredicates writes those values through SetValue, so states chosen in an earlier
        /// session reappear here.
        /// </summary>
        public override void UpdateView()
        {
            _buttonRarity3.SetChecked(GetValue(_buttonRarity3.Id));
            _buttonRarity4.SetChecked(GetValue(_buttonRarity4.Id));
            _buttonRarity5.SetChecked(GetValue(_buttonRarity5.Id));
            _buttonAnemo.SetChecked(GetValue(_buttonAnemo.Id));
            _buttonCryo.SetChecked(GetValue(_buttonCryo.Id));
            _buttonElectro.SetChecked(GetValue(_buttonElectro.Id));
            _buttonGeo.SetChecked(GetValue(_buttonGeo.Id));
            _buttonHydro.SetChecked(GetValue(_buttonHydro.Id));
            _buttonPyro.SetChecked(GetValue(_buttonPyro.Id));
            _buttonHP.SetChecked(GetValue(_buttonHP.Id));
            _buttonDEF.SetChecked(GetValue(_buttonDEF.Id));
            _buttonATK.SetChecked(GetValue(_buttonATK.Id));
            _buttonPhysicalDMG.SetChecked(GetValue(_buttonPhysicalDMG.Id));
            _buttonCRITRate.SetChecked(GetValue(_buttonCRITRate.Id));
            _buttonCRITDMG.SetChecked(GetValue(_buttonCRITDMG.Id));
            _buttonElementalMastery.SetChecked(GetValue(_buttonElementalMastery.Id));
            _buttonEnergyRecharge.SetChecked(GetValue(_buttonEnergyRecharge.Id));
            _buttonHealing.SetChecked(GetValue(_buttonHealing.Id));
            _buttonRes.SetChecked(GetValue(_buttonRes.Id));
            _buttonShield.SetChecked(GetValue(_buttonShield.Id));
            _buttonElementalSkill.SetChecked(GetValue(_buttonElementalSkill.Id));
            _buttonElementalBurst.SetChecked(GetValue(_buttonElementalBurst.Id));
        }

        /// <summary>
        /// Rebuilds all three groups the same way. If no card in a group is checked, the group gets
        /// one predicate that accepts every item. Otherwise it gets one predicate per checked card.
        /// Example: with the 4-star and 5-star cards checked and the 3-star card unchecked, the
        /// rarity list holds two predicates, Rarity == 4 and Rarity == 5. If no element card is
        /// checked, the element list holds only the accept-all predicate.
        /// </summary>
        public override void UpdatePredicates()
        {
            // Clears first so that repeated clicks do not pile up predicates from earlier
            // rebuilds.
            ClearPredicates();
            //let all items meet.
            if (_rarityGroup.All(x => !x.Key.Checked))
            {
                // Gives the group a list that accepts every item instead of leaving the list empty
                // when nothing is selected.
                _rarityPredicates.Add(x => true);
                _rarityGroup.ForEach(x => SetValue(x.Key.Id, x.Key.Checked));
            }
            else
            {
                //let only checked items meet.
                foreach (var item in _rarityGroup)
                {
                    // Unchecked cards add no predicate, but their state is still saved just below.
                    // That way, turning a card off is stored as false. The lambda captures the
                    // loop variable, and C# gives each foreach iteration its own copy, so each
                    // predicate keeps its own star count.
                    if (item.Key.Checked)
                        _rarityPredicates.Add(x => x.As<ArtifactSet>().Rarity == item.Value);

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }
            // The list is added by reference. It is the same instance that ClearPredicates empties
            // on the next rebuild.
            Predicates.Add(_rarityPredicates);

            // Same rule as the rarity group: no checked element card means one accept-all
            // predicate, and each checked card adds its own predicate.
            if (_visionGroup.All(x => !x.Key.Checked))
            {
                _visionPredicates.Add(x => true);
                _visionGroup.ForEach(x => SetValue(x.Key.Id, x.Key.Checked));
            }
            else
            {
                // Every element card's state is saved whether it is checked or not.
                foreach (var item in _visionGroup)
                {
                    // Element.ToString() yields the member name, such as "Pyro". Any Stat text
                    // containing it in any letter case, "PYRO" included, passes this predicate.
                    if (item.Key.Checked)
                        _visionPredicates.Add(x => x.As<ArtifactSet>().Stat.Contains(item.Value.ToString(), StringComparison.OrdinalIgnoreCase));

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }
            // Added after the rarity list, so Predicates holds the lists in the order rarity,
            // element, stat.
            Predicates.Add(_visionPredicates);

            // The stat group follows the same rule as the other two groups.
            if (_statGroup.All(x => !x.Key.Checked))
            {
                _statPredicates.Add(x => true);
                _statGroup.ForEach(x => SetValue(x.Key.Id, x.Key.Checked));
            }
            else
            {
                // Each stat card's state is saved whether it is checked or not.
                foreach (var item in _statGroup)
                {
                    // This is a substring test. The HP card matches any Stat text containing "HP",
                    // wherever it appears in the text.
                    if (item.Key.Checked)
                        _statPredicates.Add(x => x.As<ArtifactSet>().Stat.Contains(item.Value, StringComparison.OrdinalIgnoreCase));

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }
            // The stat list is added last of the three.
            Predicates.Add(_statPredicates);

            // Runs only after all three lists are in Predicates, so the filter sees the complete
            // set of groups.
            InvokeFilter();
        }

        /// <summary>
        /// Empties the outer collection and then each group list. UpdatePredicates calls this first
        /// so that each rebuild starts from nothing.
        /// </summary>
        public override void ClearPredicates()
        {
            Predicates.Clear();

            _rarityPredicates.Clear();
            _visionPredicates.Clear();
            _statPredicates.Clear();
        }

        /// <summary>
        /// The sort options are the ArtifactSet property names, taken with nameof, in the order
        /// Stat, Name, Rarity.
        /// </summary>
        public override List<string> GetSpinnerItems()
        {
            return new List<string>() {
                nameof(ArtifactSet.Stat),
                nameof(ArtifactSet.Name),
                nameof(ArtifactSet.Rarity)
            };
        }

        /// <summary>
        /// The dialog layout whose views OnCreateView looks up by id.
        /// </summary>
        public override int GetLayout() => Resource.Layout.dialog_artifact_set_filter;

        /// <summary>
        /// Toggles only the card whose Id matches and then rebuilds the predicates immediately. So
        /// every click refilters the list and saves the states at once, with no separate apply
        /// step.
        /// </summary>
        private void ButtonFilterItem_OnClick(object sender, EventArgs e)
        {
            //Only the clicked button is toggled here.
            //UpdateView is for loading the filters on the first creation.
            if (sender is View v)
            {
                // Haptic feedback is given for any View sender, before the Id is examined.
                v.HapticFeedback();
                // The switch has one case for each of the 22 cards. An Id outside these cases
                // toggles nothing, but it still reaches UpdatePredicates below.
                switch (v.Id)
                {
                    case Resource.Id.button3star:
                        _buttonRarity3.Toggle(); break;
                    case Resource.Id.button4star:
                        _buttonRarity4.Toggle(); break;
                    case Resource.Id.button5star:
                        _buttonRarity5.Toggle(); break;
                    case Resource.Id.buttonAnemo:
                        _buttonAnemo.Toggle(); break;
                    case Resource.Id.buttonCryo:
                        _buttonCryo.Toggle(); break;
                    case Resource.Id.buttonElectro:
                        _buttonElectro.Toggle(); break;
                    case Resource.Id.buttonGeo:
                        _buttonGeo.Toggle(); break;
                    case Resource.Id.buttonHydro:
                        _buttonHydro.Toggle(); break;
                    case Resource.Id.buttonPyro:
                        _buttonPyro.Toggle(); break;
                    case Resource.Id.buttonHP:
                        _buttonHP.Toggle(); break;
                    case Resource.Id.buttonDEF:
                        _buttonDEF.Toggle(); break;
                    case Resource.Id.buttonHealing:
                        _buttonHealing.Toggle(); break;
                    case Resource.Id.buttonRes:
                        _buttonRes.Toggle(); break;
                    case Resource.Id.buttonShield:
                        _buttonShield.Toggle(); break;
                    case Resource.Id.buttonATK:
                        _buttonATK.Toggle(); break;
                    case Resource.Id.buttonPhysicalDMG:
                        _buttonPhysicalDMG.Toggle(); break;
                    case Resource.Id.buttonCRITRate:
                        _buttonCRITRate.Toggle(); break;
                    case Resource.Id.buttonCRITDMG:
                        _buttonCRITDMG.Toggle(); break;
                    case Resource.Id.buttonElementalSkill:
                        _buttonElementalSkill.Toggle(); break;
                    case Resource.Id.buttonElementalBurst:
                        _buttonElementalBurst.Toggle(); break;
                    case Resource.Id.buttonElementalMastery:
                        _buttonElementalMastery.Toggle(); break;
                    case Resource.Id.buttonEnergyRecharge:
                        _buttonEnergyRecharge.Toggle(); break;
                }
                // Rebuilds from the cards' current Checked values, so the toggle just above is
                // included in both the predicates and the saved state.
                UpdatePredicates();
            }
        }
    }
}
