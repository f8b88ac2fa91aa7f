/*
 * Shows one kind of inventory entity (characters, weapons or materials, picked by the "Type Of
 * Entity" argument) in a grid RecyclerView and keeps it current. CreateAdapter chooses the adapter
 * and records the entity type. RegisterEvents then uses that type to subscribe to the matching
 * InventorySystem change event, and for characters and weapons to tracker updates too, so
 * CreateAdapter must run first. OnDestroyView removes the same subscriptions. Tapping an item
 * opens an options dialog, and for materials this leads to viewing the item or setting its owned
 * amount in a number picker. The host can also run a search and toggle a filter that keeps only
 * materials with a positive amount; an explanation panel appears when the list is empty.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Sort;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models;
using static GenshinAssistant.Singletons.TrackerSystem;
using GenshinAssistant.Views.Dialogs.Input;
using GenshinAssistant.Views.Dialogs.Options;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.AppDomain.Interfaces;
using System;
using System.Collections.Generic;


namespace GenshinAssistant.Views.Fragments.Content
{
    /// <summary>
    /// Implements ITrackerUpdatedListener so level, constellation and refinement changes redraw
    /// only the affected card; it is registered only for the character and weapon variants.
    /// </summary>
    class InventoryFragment : BaseFragment, ITrackerUpdatedListener
    {
        #region Variables

        RecyclerView _recycler;
        IRecyclerEntityAdapter _adapter;
        View _containerExplanation;
        /// <summary>
        /// Set by CreateAdapter and read by RegisterEvents and UnregisterEvents to pick which
        /// InventorySystem event to use; stays null when the argument names no known type.
        /// </summary>
        Type _type;
        /// <summary>
        /// A one-element predicate group holding MaterialInventoryFilter. The same list instance is
        /// added to and removed from _predicates, so InventoryFilter matches it by reference.
        /// </summary>
        List<Func<GIEntity, bool>> _materialInventoryPredicate;
        /// <summary>
        /// Predicate groups passed to the adapter's Filter; the adapter decides how the groups
        /// combine.
        /// </summary>
        protected List<List<Func<GIEntity, bool>>> _predicates;
        /// <summary>
        /// On/off state of the material inventory filter, flipped on each InventoryFilter call;
        /// starts false.
        /// </summary>
        bool _inventoryFilter;

        #endregion

        #region Functions

        /// <summary>
        /// The bundle becomes Arguments and must carry a "Type Of Entity" string of Character,
        /// Weapon or Material, or no adapter is created.
        /// </summary>
        public static InventoryFragment CreateInstance(Bundle bundle)
        {
            return new InventoryFragment()
            {
                Arguments = bundle
            };
        }

        #endregion

        #region Monobehaviour

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Built in OnCreate, so the filter lists exist before the view is built.
            _predicates = new List<List<Func<GIEntity, bool>>>();
            _materialInventoryPredicate = new List<Func<GIEntity, bool>>()
            {
                MaterialInventoryFilter
            };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_recycler_inventory, container, false);
            SetContentView(view, Resource.Id.fragment_recyclerInventory);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            InitializeViews(view);
            RegisterEvents();
        }

        void InitializeViews(View view)
        {
            _recycler = view.FindViewById<RecyclerView>(Resource.Id.fragment_recyclerInventory);
            _recycler.SetRecyclerLayout(RecyclerLayout.Grid);
            // CreateAdapter also sets _type, which RegisterEvents relies on once this method
            // returns.
            _adapter = CreateAdapter();
            // With an unrecognised entity type there is no adapter, and the explanation panel and
            // its texts are left unset.
            if (_adapter == null)
            {
                return;
            }
            _recycler.SetAdapter(_adapter as RecyclerView.Adapter);
            _containerExplanation = view.FindViewById<View>(Resource.Id.fragment_inventoryExplanation);
            SetFeatureInfo(view);
        }

        IRecyclerEntityAdapter CreateAdapter()
        {
            // Each case pairs an InventorySystem collection with the adapter's item type; only the
            // material adapter gets the extra true flag.
            switch (Arguments.GetString("Type Of Entity"))
            {
                case "Character":
                    _type = typeof(Character);
                    return new Adapters.Recyclers.RecyclerInventoryAdapter<Character>(InventorySystem.Characters, RecyclerLayout.Grid);
                case "Weapon":
                    _type = typeof(Weapon);
                    return new Adapters.Recyclers.RecyclerInventoryAdapter<Weapon>(InventorySystem.Weapons, RecyclerLayout.Grid);
                case "Material":
                    _type = typeof(Material);
                    return new Adapters.Recyclers.RecyclerInventoryAdapter<Material>(InventorySystem.Materials, RecyclerLayout.Grid, true);

                default:
                    return null;
            }
        }

        void RegisterEvents()
        {
            // Characters and weapons also follow the tracker for level, constellation and
            // refinement changes; materials follow only their inventory event.
            switch (_type)
            {
                case Type type when type == typeof(Character):
                    InventorySystem.CharactersChanged += InventorySystem_CharactersChanged;
                    TrackerSystem.RegisterTrackerUpdatedListener(this);
                    break;

                case Type type when type == typeof(Weapon):
                    InventorySystem.WeaponsChanged += InventorySystem_WeaponsChanged;
                    TrackerSystem.RegisterTrackerUpdatedListener(this);
                    break;

                case Type type when type == typeof(Material):
                    InventorySystem.MaterialsChanged += InventorySystem_MaterialsChanged;
                    break;
            }
            _adapter.ItemClick += Adapter_ItemClick;
        }

        /// <summary>
        /// Mirrors RegisterEvents case by case so each handler added there is removed, and
        /// InventorySystem and TrackerSystem stop calling into this fragment after its view is
        /// gone.
        /// </summary>
        void UnregisterEvents()
        {
            switch (_type)
            {
                case Type type when type == typeof(Character):
                    InventorySystem.CharactersChanged -= InventorySystem_CharactersChanged;
                    TrackerSystem.UnregisterTrackerUpdatedListener(this);
                    break;

                case Type type when type == typeof(Weapon):
                    InventorySystem.WeaponsChanged -= InventorySystem_WeaponsChanged;
                    TrackerSystem.UnregisterTrackerUpdatedListener(this);
                    break;

                case Type type when type == typeof(Material):
                    InventorySystem.MaterialsChanged -= InventorySystem_MaterialsChanged;
                    break;
            }
            _adapter.ItemClick -= Adapter_ItemClick;
        }

        /// <summary>
        /// The local functions below capture adapterPosition, so the number picker later refreshes
        /// the row that was tapped.
        /// </summary>
        void Adapter_ItemClick(int adapterPosition)
        {
            GIEntity entity = _adapter.GetItem(adapterPosition);

            switch (entity)
            {
                // Characters and weapons open their own options dialog through an extension
                // method; only materials build their dialog here.
                case Character character:
                    character.LaunchOptionsDialog(Activity);
                    break;

                case Weapon weapon:
                    weapon.LaunchOptionsDialog(Activity);
                    break;

                case Material material:
                    {
                        OptionsDialog dialog = OptionsDialog.CreateInstance(material.Name, material.Icon, new List<KeyValuePair<string, int>>
                    {
                        KeyValuePair.Create("View", Resource.Drawable.ic_action_launch),
                        KeyValuePair.Create("Amount", Resource.Drawable.ic_list_alt)
                    });
                        // Both handlers are local functions that capture this dialog. Dialog_Exit
                        // unsubscribes them and dismisses it, so each dialog cleans up after
                        // itself.
                        dialog.ItemClick += Dialog_ItemClick;
                        dialog.Exit += Dialog_Exit;
                        dialog.Show(Activity);

                        void Dialog_ItemClick(string key)
                        {
                            // Choosing View or Amount leaves this options dialog open; any other
                            // key calls InvokeOnExit.
                            switch (key)
                            {
                                case "View":
                                    LaunchView(material);
                                    break;

                                case "Amount":
                                    LaunchAmountSelection();
                                    break;

                                default:
                                    dialog.InvokeOnExit();
                                    break;
                            }
                        }

                        void Dialog_Exit()
                        {
                            dialog.ItemClick -= Dialog_ItemClick;
                            dialog.Exit -= Dialog_Exit;
                            dialog.DismissAllowingStateLoss();
                        }

                        void LaunchAmountSelection()
                        {
                            // The current stored amount is the picker's starting value, and the
                            // picker is limited to 0 through 9999.
                            int amount = InventorySystem.GetAmount(material);

                            // This dialog and the Dialog_Exit below shadow the outer ones, so the
                            // nested handlers act on the number picker, not on the options dialog.
                            NumberPickerDialog dialog = NumberPickerDialog.CreateInstance(material.Icon, "Set Amount", material.Name, new NumberValues()
                            {
                                Value = amount,
                                Min = 0,
                                Max = 9999
                            }, true);
                            dialog.Confirm += Dialog_Confirm;
                            dialog.Exit += Dialog_Exit;
                            dialog.Show(Activity);

                            void Dialog_Confirm(int value)
                            {
                                // InvokeOnExit is called first. The new value is then stored and
                                // persisted with SaveChanges, and only the tapped row is redrawn.
                                // For example, picking 25 for a material that had 3 sets its
                                // amount to 25 and rebinds the row at adapterPosition.
                                dialog.InvokeOnExit();
                                InventorySystem.SetAmount(material, value);
                                InventorySystem.SaveChanges();
                                _adapter.NotifyItemChanged(adapterPosition);
                            }

                            void Dialog_Exit()
                            {
                                dialog.Confirm -= Dialog_Confirm;
                                dialog.Exit -= Dialog_Exit;
                                dialog.DismissAllowingStateLoss();
                            }
                        }
                    }
                    break;
            }
        }

        #endregion

        #region Filter Functions

        public void InventoryFilter()
        {
            // Each call flips the state: the first call adds the material predicate group and the
            // next call removes it. The Contains check stops the group from being added twice.
            _inventoryFilter = !_inventoryFilter;
            if (_inventoryFilter)
            {
                if (!_predicates.Contains(_materialInventoryPredicate))
                {
                    _predicates.Add(_materialInventoryPredicate);
                }
            }
            else
            {
                _predicates.Remove(_materialInventoryPredicate);
            }
            // Filter returns the number of items left, and the explanation appears only when that
            // count is 0. For example, turning the filter on while every material amount is 0
            // leaves 0 items and shows the panel.
            int amount = _adapter.Filter(_predicates);
            _containerExplanation.SetVisible(amount == 0);
        }

        /// <summary>
        /// Non-material entities never pass, so in a character or weapon list this predicate
        /// removes every item. A material passes only when its amount is above 0: an amount of 0
        /// hides it and 1 keeps it.
        /// </summary>
        bool MaterialInventoryFilter(GIEntity entity)
        {
            if (!(entity is Material material))
            {
                return false;
            }
            return InventorySystem.GetAmount(material) > 0;
        }

        #endregion

        #region Launchers

        void LaunchView(IRarity rarity)
        {
            rarity.LaunchView(Activity);
        }

        #endregion

        #region Search Query

        /// <summary>
        /// The adapter handles the search entirely.
        /// </summary>
        public void Search(string text)
        {
            _adapter.Search(text);
        }

        #endregion

        #region Events

        /// <summary>
        /// Tracker callbacks find the card by entity name. A result of -1 means the adapter has no
        /// item with that name, so nothing is redrawn; otherwise only that one row is notified.
        /// </summary>
        public void OnLevelChanged(GIEntity entity, int level)
        {
            int position = _adapter.GetItemPosition(entity.Name);
            if (position != -1)
            {
                _adapter.NotifyItemChanged(position);
            }
        }

        public void OnConstellationChanged(Character character, int constellation)
        {
            int position = _adapter.GetItemPosition(character.Name);
            if (position != -1)
            {
                _adapter.NotifyItemChanged(position);
            }
        }

        public void OnRefinementChanged(Weapon weapon, int refinement)
        {
            int position = _adapter.GetItemPosition(weapon.Name);
            if (position != -1)
            {
                _adapter.NotifyItemChanged(position);
            }
        }

        /// <summary>
        /// The whole list is refreshed because the change may add or remove characters; the
        /// explanation reappears once the inventory holds none.
        /// </summary>
        void InventorySystem_CharactersChanged()
        {
            _adapter.NotifyDataSetChanged();
            _containerExplanation.SetVisible(!InventorySystem.HasCharacters());
        }

        void InventorySystem_WeaponsChanged()
        {
            _adapter.NotifyDataSetChanged();
            _containerExplanation.SetVisible(!InventorySystem.HasWeapons());
        }

        /// <summary>
        /// The explanation is not updated here; for materials only InventoryFilter's result
        /// controls it.
        /// </summary>
        void InventorySystem_MaterialsChanged()
        {
            _adapter.NotifyDataSetChanged();
        }

        #endregion

        #region Additional Information

        /// <summary>
        /// Reads the same argument as CreateAdapter to fill the explanation panel's title and
        /// subtitle. Characters and weapons show the panel at the start when their inventory is
        /// empty. Materials start with it hidden, and only InventoryFilter shows it.
        /// </summary>
        void SetFeatureInfo(View view)
        {
            switch (Arguments.GetString("Type Of Entity"))
            {
                case "Character":
                    _containerExplanation.SetVisible(!InventorySystem.HasCharacters());
                    view.FindViewById<TextView>(Resource.Id.fragment_inventoryExplanationTitle)
                        .SetText(GetString(Resource.String.inventory_character_title))
                        .ToFont();
                    view.FindViewById<TextView>(Resource.Id.fragment_inventoryExplanationSubtitle)
                        .SetText(GetString(Resource.String.inventory_character_subtitle))
                        .ToFont();
                    break;

                case "Weapon":
                    _containerExplanation.SetVisible(!InventorySystem.HasWeapons());
                    view.FindViewById<TextView>(Resource.Id.fragment_inventoryExplanationTitle)
                        .SetText(GetString(Resource.String.inventory_weapon_title))
                        .ToFont();
                    view.FindViewById<TextView>(Resource.Id.fragment_inventoryExplanationSubtitle)
                        .SetText(GetString(Resource.String.inventory_weapon_subtitle))
                        .ToFont();
                    break;

                case "Material":
                    _containerExplanation.SetVisible(false);
                    view.FindViewById<TextView>(Resource.Id.fragment_inventoryExplanationTitle)
                        .SetText(GetString(Resource.String.inventory_material_title))
                        .ToFont();
                    view.FindViewById<TextView>(Resource.Id.fragment_inventoryExplanationSubtitle)
                        .SetText("You don't have any Materials registered.")
                        .ToFont();
                    break;

                default:
                    _containerExplanation.SetVisible(false);
                    break;
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Events are removed before base.OnDestroyView, so the handlers stop before the view and
        /// adapter are torn down.
        /// </summary>
        public override void OnDestroyView()
        {
            UnregisterEvents();
            base.OnDestroyView();
        }

        #endregion
    }
}
