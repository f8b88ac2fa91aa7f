/*
 * Builds the enemy filter panel. OnCreateView binds thirteen card buttons into three groups that
 * map each card to an element, an enemy-type string or a location, then restores their checked
 * state. Every card's click goes to one handler, which toggles that card and calls
 * UpdatePredicates. UpdatePredicates rebuilds one predicate list per group, adds each list to the
 * base Predicates collection, stores each card's state by view Id, and then calls InvokeFilter.
 * OnCreateView must run before RegisterEvents, UpdateView or UpdatePredicates, because the button
 * fields and group dictionaries are only assigned there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using GenshinAssistant.AppDomain;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Abstract;
using GenshinAssistant.Singletons;
namespace GenshinAssistant.Filters.Database
{
    class EnemyFilterStrategy : BaseFilterStrategy
    {
        #region VARIABLES

        /// <summary>
        /// Maps each element card to the Element it filters on. It is assigned in OnCreateView and
        /// is also iterated to build the vision predicates.
        /// </summary>
        private Dictionary<Google.Android.Material.Card.MaterialCardView, Element> _visionGroup;

        private Google.Android.Material.Card.MaterialCardView _buttonAnemo;
        private Google.Android.Material.Card.MaterialCardView _buttonCryo;
        private Google.Android.Material.Card.MaterialCardView _buttonElectro;
        private Google.Android.Material.Card.MaterialCardView _buttonGeo;
        private Google.Android.Material.Card.MaterialCardView _buttonHydro;
        private Google.Android.Material.Card.MaterialCardView _buttonPyro;

        private Dictionary<Google.Android.Material.Card.MaterialCardView, string> _typeGroup;

        private Google.Android.Material.Card.MaterialCardView _buttonWeeklyBosses;
        private Google.Android.Material.Card.MaterialCardView _buttonNormalBosses;
        private Google.Android.Material.Card.MaterialCardView _buttonEliteEnemies;
        private Google.Android.Material.Card.MaterialCardView _buttonCommonEnemies;

        private Dictionary<Google.Android.Material.Card.MaterialCardView, Location> _locationGroup;

        private Google.Android.Material.Card.MaterialCardView _buttonMondstadt;
        private Google.Android.Material.Card.MaterialCardView _buttonLiyue;
        private Google.Android.Material.Card.MaterialCardView _buttonInazuma;

        /// <summary>
        /// One reusable list per group. The same instances are cleared and refilled on each update,
        /// and their references are what get added to Predicates.
        /// </summary>
        private readonly List<Func<GIEntity, bool>> _visionPredicates;
        private readonly List<Func<GIEntity, bool>> _typePredicates;
        private readonly List<Func<GIEntity, bool>> _locationPredicates;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Only the predicate lists are created here, so every button field and group dictionary
        /// stays null until OnCreateView runs.
        /// </summary>
        public EnemyFilterStrategy()
        {
            _visionPredicates = new List<Func<GIEntity, bool>>();
            _typePredicates = new List<Func<GIEntity, bool>>();
            _locationPredicates = new List<Func<GIEntity, bool>>();
        }
        #endregion

        public override void OnCreateView(View view)
        {
            // Sets the section titles shown above each group of cards and above the sorting
            // control.
            view.FindViewById<View>(Resource.Id.divider_drops).SetTitleDivider("Elemental Drops");
            view.FindViewById<View>(Resource.Id.divider_enemy_type).SetTitleDivider("Enemy Type");
            view.FindViewById<View>(Resource.Id.divider_location).SetTitleDivider("Location");
            view.FindViewById<View>(Resource.Id.divider_sorting).SetTitleDivider("Sorting");

            // Each initializer entry assigns the button field and uses it as the dictionary key in
            // one expression, so the fields and the groups always refer to the same views.
            _visionGroup = new Dictionary<Google.Android.Material.Card.MaterialCardView, Element>
            {
                { _buttonAnemo = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_vision_anemo), Element.Anemo },
                { _buttonCryo = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_vision_cryo), Element.Cryo },
                { _buttonElectro = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_vision_electro), Element.Electro },
                { _buttonGeo = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_vision_geo), Element.Geo },
                { _buttonHydro = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_vision_hydro), Element.Hydro },
                { _buttonPyro = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_vision_pyro), Element.Pyro }
            };

            _typeGroup = new Dictionary<Google.Android.Material.Card.MaterialCardView, string>
            {
                { _buttonWeeklyBosses = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_weekly_boss), "Weekly Boss" },
                { _buttonNormalBosses = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_normal_boss), "Normal Boss" },
                { _buttonEliteEnemies = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_elite_enemy), "Elite Enemy" },
                { _buttonCommonEnemies = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_common_enemy), "Common Enemy" }
            };

            _locationGroup = new Dictionary<Google.Android.Material.Card.MaterialCardView, Location>
            {
                { _buttonMondstadt = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_location_mondstadt), Location.Mondstadt },
                { _buttonLiyue = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_location_liyue), Location.Liyue },
                { _buttonInazuma = view.FindViewById<Google.Android.Material.Card.MaterialCardView>(Resource.Id.button_location_inazuma), Location.Inazuma }
            };

            // Only the enemy-type cards have their text label passed through ToFont; the element
            // and location cards are left unchanged.
            foreach (var button in _typeGroup.Keys)
            {
                button.FindViewById<Android.Widget.TextView>(Resource.Id.typeEnemy_text)
                    .ToFont();
            }

            // Restores the checked state saved by earlier SetValue calls, so reopening the panel
            // shows the previous selection.
            UpdateView();
        }


        /// <summary>
        /// All thirteen cards share one handler, which tells them apart by view Id.
        /// </summary>
        public override void RegisterEvents()
        {
            _buttonAnemo.Click += ButtonFilterItem_OnClick;
            _buttonCryo.Click += ButtonFilterItem_OnClick;
            _buttonElectro.Click += ButtonFilterItem_OnClick;
            _buttonGeo.Click += ButtonFilterItem_OnClick;
            _buttonHydro.Click += ButtonFilterItem_OnClick;
            _buttonPyro.Click += ButtonFilterItem_OnClick;

            _buttonWeeklyBosses.Click += ButtonFilterItem_OnClick;
            _buttonNormalBosses.Click += ButtonFilterItem_OnClick;
            _buttonEliteEnemies.Click += ButtonFilterItem_OnClick;
            _buttonCommonEnemies.Click += ButtonFilterItem_OnClick;

            _buttonMondstadt.Click += ButtonFilterItem_OnClick;
            _buttonLiyue.Click += ButtonFilterItem_OnClick;
            _buttonInazuma.Click += ButtonFilterItem_OnClick;
        }

        /// <summary>
        /// Mirrors RegisterEvents. In C#, removing a handler that was never added does nothing, so
        /// calling this twice does not throw.
        /// </summary>
        public override void UnregisterEvents()
        {
            _buttonAnemo.Click -= ButtonFilterItem_OnClick;
            _buttonCryo.Click -= ButtonFilterItem_OnClick;
            _buttonElectro.Click -= ButtonFilterItem_OnClick;
            _buttonGeo.Click -= ButtonFilterItem_OnClick;
            _buttonHydro.Click -= ButtonFilterItem_OnClick;
            _buttonPyro.Click -= ButtonFilterItem_OnClick;

            _buttonWeeklyBosses.Click -= ButtonFilterItem_OnClick;
            _buttonNormalBosses.Click -= ButtonFilterItem_OnClick;
            _buttonEliteEnemies.Click -= ButtonFilterItem_OnClick;
            _buttonCommonEnemies.Click -= ButtonFilterItem_OnClick;

            _buttonMondstadt.Click -= ButtonFilterItem_OnClick;
            _buttonLiyue.Click -= ButtonFilterItem_OnClick;
            _buttonInazuma.Click -= ButtonFilterItem_OnClick;
        }


        /// <summary>
        /// GetValue is keyed by each card's view Id, the same key UpdatePredicates writes with
        /// SetValue.
        /// </summary>
        public override void UpdateView()
        {
            _buttonAnemo.SetChecked(GetValue(_buttonAnemo.Id));
            _buttonCryo.SetChecked(GetValue(_buttonCryo.Id));
            _buttonElectro.SetChecked(GetValue(_buttonElectro.Id));
            _buttonGeo.SetChecked(GetValue(_buttonGeo.Id));
            _buttonHydro.SetChecked(GetValue(_buttonHydro.Id));
            _buttonPyro.SetChecked(GetValue(_buttonPyro.Id));

            _buttonWeeklyBosses.SetChecked(GetValue(_buttonWeeklyBosses.Id));
            _buttonNormalBosses.SetChecked(GetValue(_buttonNormalBosses.Id));
            _buttonEliteEnemies.SetChecked(GetValue(_buttonEliteEnemies.Id));
            _buttonCommonEnemies.SetChecked(GetValue(_buttonCommonEnemies.Id));

            _buttonMondstadt.SetChecked(GetValue(_buttonMondstadt.Id));
            _buttonLiyue.SetChecked(GetValue(_buttonLiyue.Id));
            _buttonInazuma.SetChecked(GetValue(_buttonInazuma.Id));
        }


        /// <summary>
        /// Starts by clearing the previous predicates, so repeated clicks rebuild the lists instead
        /// of appending to them.
        /// </summary>
        public override void UpdatePredicates()
        {
            ClearPredicates();

            // With nothing checked in a group, one pass-all predicate is added so the group does
            // not exclude any entity. The all-false state is still saved for every card.
            if (!_visionGroup.Any(x => x.Key.Checked))
            {
                _visionPredicates.Add(x => true);
                foreach (var button in _visionGroup.Keys)
                    SetValue(button.Id, button.Checked);
            }
            else
            {
                foreach (var item in _visionGroup)
                {
                    if (item.Key.Checked)
                    {
                        // C# gives each foreach iteration its own item variable, so each lambda
                        // keeps its own element. For example, with Anemo and Pyro checked, two
                        // predicates are added: one tests for Anemo and the other for Pyro.
                        _visionPredicates.Add(x =>
                        {
                            // An entity passes when any of the ascension materials it rewards has
                            // the checked element. Entities that do not implement
                            // IRewardCharacterAscensionMaterial return false whenever this group
                            // has a selection.
                            if (x is IRewardCharacterAscensionMaterial r)
                                foreach (var a in Singleton<GIDatabase>.Instance.GetCharacterAscensionMaterials(r.CharacterAscensionMaterialsRewarded))
                                    if (a.Element == item.Value)
                                        return true;

                            return false;
                        });
                    }

                    // The state is saved for every card in the group, checked or not, so unchecked
                    // cards are stored as false.
                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            // The list is added by reference, which is why ClearPredicates must empty it before it
            // is reused.
            Predicates.Add(_visionPredicates);



            if (!_typeGroup.Any(x => x.Key.Checked))
            {
                _typePredicates.Add(x => true);
                foreach (var button in _typeGroup.Keys)
                    SetValue(button.Id, button.Checked);
            }
            else
            {
                foreach (var item in _typeGroup)
                {
                    if (item.Key.Checked)
                    {
                        _typePredicates.Add(x =>
                        {
                            // Compares the enemy's type text with the card's string, such as
                            // "Weekly Boss", using ordinal, case-sensitive string equality.
                            var enemy = x.As<Enemy>().TypeOfEnemy();
                            return (enemy == item.Value);
                        });
                    }

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            Predicates.Add(_typePredicates);



            if (!_locationGroup.Any(x => x.Key.Checked))
            {
                _locationPredicates.Add(x => true);
                foreach (var button in _locationGroup.Keys)
                    SetValue(button.Id, button.Checked);
            }
            else
            {
                foreach (var item in _locationGroup)
                {
                    if (item.Key.Checked)
                    {
                        _locationPredicates.Add(x => 
                        {
                            // HasFlag is true when every bit of the card's location is set in the
                            // enemy's Location. An enemy whose value combines Mondstadt and Liyue
                            // therefore passes under either card.
                            return x.As<Enemy>().Location.HasFlag(item.Value);
                        });
                    }

                    SetValue(item.Key.Id, item.Key.Checked);
                }
            }

            Predicates.Add(_locationPredicates);


            

            // Runs only after all three groups have been added, so the filter always sees a
            // complete set of lists.
            InvokeFilter();
        }


        /// <summary>
        /// Empties the outer collection and each group list. Without this step, each update would
        /// keep the previous predicates and add duplicate list references.
        /// </summary>
        public override void ClearPredicates()
        {
            Predicates.Clear();
            _visionPredicates.Clear();
            _typePredicates.Clear();
            _locationPredicates.Clear();
        }


        /// <summary>
        /// Supplies the sort options for the sorting spinner under the "Sorting" divider.
        /// </summary>
        public override List<string> GetSpinnerItems()
        {
            return new List<string>
            {
                "Name",
                "Enemy Type",
                "Location"
            };
        }


        /// <summary>
        /// The sender is treated as a View so its Id can select which card to toggle.
        /// </summary>
        private void ButtonFilterItem_OnClick(object sender, EventArgs e)
        {
            var button = (sender as View);
            button.HapticFeedback();

            // An Id that matches no case toggles nothing, but UpdatePredicates still runs
            // afterwards.
            switch (button.Id)
            {
                case Resource.Id.button_vision_anemo: _buttonAnemo.Toggle(); break;
                case Resource.Id.button_vision_cryo: _buttonCryo.Toggle(); break;
                case Resource.Id.button_vision_electro: _buttonElectro.Toggle(); break;
                case Resource.Id.button_vision_geo: _buttonGeo.Toggle(); break;
                case Resource.Id.button_vision_hydro: _buttonHydro.Toggle(); break;
                case Resource.Id.button_vision_pyro: _buttonPyro.Toggle(); break;

                case Resource.Id.button_weekly_boss: _buttonWeeklyBosses.Toggle(); break;
                case Resource.Id.button_normal_boss: _buttonNormalBosses.Toggle(); break;
                case Resource.Id.button_elite_enemy: _buttonEliteEnemies.Toggle(); break;
                case Resource.Id.button_common_enemy: _buttonCommonEnemies.Toggle(); break;

                case Resource.Id.button_location_mondstadt: _buttonMondstadt.Toggle(); break;
                case Resource.Id.button_location_liyue: _buttonLiyue.Toggle(); break;
                case Resource.Id.button_location_inazuma: _buttonInazuma.Toggle(); break;
            }

            // The click toggles the card first, so the rebuilt predicates and the saved states
            // reflect the new checked value.
            UpdatePredicates();
        }

        /// <summary>
        /// The layout must contain every resource Id looked up in OnCreateView.
        /// </summary>
        public override int GetLayout() => Resource.Layout.fragment_filter_enemies;
    }
}
