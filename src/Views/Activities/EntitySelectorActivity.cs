/*
 * Lets the user pick entities of one kind, named by the "Type Of Entity" extra, and returns the
 * chosen names to the caller as the "Selected" string array of the activity result. CreateAdapter
 * reads the launch extras (limit, preselected names, optional item whitelist) and passes the same
 * _selected list to the selector adapter, which Adapter_OnItemClick then edits by name. A limit of
 * one closes the screen on the first pick, while zero means no limit. The "selected" menu item
 * toggles an extra filter group that narrows the list to chosen items, and that group is re-synced
 * each time the base filters run.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Views.Activities.Abstract;
using Google.Android.Material.Snackbar;
using JetBrains.Annotations;
using System.Linq;
using GenshinAssistant.Adapters.Recyclers;
using GenshinAssistant.Factory;
using GenshinAssistant.Filters.Sort;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    class EntitySelectorActivity : BaseEntityListActivity
    {
        /// <summary>
        /// Maximum number of picks, from the "Amount" extra: 0 means unlimited, and 1 means single
        /// choice that finishes on the first pick.
        /// </summary>
        protected int _selectableCount;
        /// <summary>
        /// Selected entities are tracked by GIEntity.Name, so two entities with the same name count
        /// as one selection.
        /// </summary>
        protected List<string> _selected;
        protected bool _showingSelected;
        /// <summary>
        /// Reused result intent; each change rewrites its "Selected" extra, so leaving the screen
        /// at any point returns the current selection.
        /// </summary>
        protected Intent _result;

        /// <summary>
        /// One filter group wrapping SelectedPredicate, kept as a single instance so
        /// SetShowSelected can find and remove it from _predicates by reference.
        /// </summary>
        protected List<Func<GIEntity, bool>> _selectedPredicate;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _result = new Intent();

            _selectedPredicate = new List<Func<GIEntity, bool>> { SelectedPredicate };
        }

        protected override bool OnCreatedOptionsMenu(IMenu menu)
        {
            // Each item stays visible unless the caller passes false for its extra, because every
            // default is true.
            var inventoryEnabled = Intent.GetBooleanExtra("Menu Item Inventory", true);
            var selectedEnabled = Intent.GetBooleanExtra("Menu Item Selected", true);
            var toggleEnabled = Intent.GetBooleanExtra("Menu Item Toggle Layout", true);

            var itemInventory = menu.FindItem(Resource.Id.toggleInventory);
            var itemSelected = menu.FindItem(Resource.Id.menu_action_selected);
            var toggleLayout = menu.FindItem(Resource.Id.toggleLayout);

            itemInventory.SetVisible(inventoryEnabled);
            itemSelected.SetVisible(selectedEnabled);
            toggleLayout.SetVisible(toggleEnabled);

            return base.OnCreatedOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.menu_action_selected)
            {
                item.SetEnabled(false);

                // The icon shows the "off" variant while the list is limited to selected items.
                _showingSelected = !_showingSelected;

                item.SetIcon(_showingSelected ? Resource.Drawable.ic_visibility_off_24 : Resource.Drawable.ic_visibility_24);

                ShowSelected();

                item.SetEnabled(true);

                return true;
            }

            return base.OnOptionsItemSelected(item);
        }


        protected override Enums.RecyclerLayout GetRecyclerLayout()
        {
            // Force layout to vertical if set namecard
            if (Intent.GetStringExtra("Type Of Entity") == "Namecard")
                return Enums.RecyclerLayout.Vertical;

            // Return source layout if not
            return base.GetRecyclerLayout();
        }

        [CanBeNull]
        protected override IRecyclerEntityAdapter CreateAdapter()
        {
            string type = Intent.GetStringExtra("Type Of Entity");

            // A missing "Amount" gives 0, which means unlimited.
            _selectableCount = Intent.GetIntExtra("Amount", 0);
            // An absent "Selected" extra starts the screen with nothing chosen.
            _selected = new List<string>(Intent.GetStringArrayExtra("Selected") ?? new string[] { });

            // Optional name whitelist; only the character and weapon branches use it, and other
            // types always list everything.
            var items = Intent.GetStringArrayExtra("Items");

            // Called only after _selectableCount and _selected are set, because it reads both.
            SetSelectedSubtitle();

            switch (type)
            {
                case "Character":
                    var characters = items == null ? new List<Character>(Database.GetCharacters()) : Database.GetCharacters(items);
                    return new RecyclerEntitySelectorAdapter<Character>(characters, _selected, GetRecyclerLayout());
                case "Weapon":
                    var weapons = items == null ? Database.GetWeapons() : Database.GetWeapons(items);
                    return new RecyclerEntitySelectorAdapter<Weapon>(weapons, _selected, GetRecyclerLayout());
                case "Artifact":
                    var artifactSets = Database.GetArtifactSets();
                    return new RecyclerEntitySelectorAdapter<ArtifactSet>(artifactSets, _selected, GetRecyclerLayout());
                case "Material":
                    var materials = Database.GetDevelopmentMaterials();
                    return new RecyclerEntitySelectorAdapter<Material>(materials, _selected, GetRecyclerLayout());
                case "Namecard":
                    var namecards = Database.GetNamecards();
                    // Namecards hide the FAB and always use the vertical layout, matching
                    // GetRecyclerLayout.
                    SetFabVisibility(false);
                    return new RecyclerEntitySelectorAdapter<Namecard>(namecards, _selected, Enums.RecyclerLayout.Vertical);
            }

            // A missing or unknown type yields no adapter.
            return null;
        }

        protected override void Adapter_OnItemClick(int adapterPosition)
        {
            var item = _adapter.GetItem(adapterPosition);

            if (item == null) return;

            // Tapping an already chosen item always deselects it, even when the limit is reached.
            if (_selected.Contains(item.Name))
            {
                _selected.Remove(item.Name);
            }
            else
            {
                // Single choice: clears the previous pick and redraws its row, stores the new
                // name, returns Ok and closes. With nothing chosen yet, FirstOrDefault yields 0,
                // so row 0 is redrawn.
                if (_selectableCount == 1)
                {
                    if (_adapter is IRecyclerEntitySelectorAdapter selectAdapter)
                    {
                        var position = selectAdapter.GetSelectedPositions().FirstOrDefault();

                        _selected.Clear();
                        _adapter.NotifyItemChanged(position);

                        _selected.Add(item.Name);
                        _result.PutExtra("Selected", _selected.ToArray());

                        SetResult(Result.Ok, _result);
                        Finish();

                        return;
                    }
                }
                else if (_selectableCount == 0 || _selected.Count < _selectableCount)
                {
                    _selected.Add(item.Name);
                }
                else
                {
                    var count = _selectableCount.ToString();

                    Snackbar.Make(
                            Window.DecorView,
                            $"You can only select upto {count} items",
                            Snackbar.LengthShort)
                        .Show();

                    return;
                }
            }

            // Common path after a toggle: update the subtitle, rewrite the result, redraw the
            // tapped row, and refilter when only selected items are shown so a deselected item
            // drops out.
            SetSelectedSubtitle();

            _result.PutExtra("Selected", _selected.ToArray());
            SetResult(Result.Ok, _result);

            _adapter.NotifyItemChanged(adapterPosition);

            if (_showingSelected) ShowSelected();
        }

        /// <summary>
        /// Limit 0 shows e.g. "Selected 2", limit 5 shows "Selected 2/5", and limit 1 sets no
        /// subtitle.
        /// </summary>
        private void SetSelectedSubtitle()
        {
            if (_selectableCount == 0)
            {
                var count = _selected.Count.ToString();

                SetToolbarSubtitle($"Selected {count}");
            }

            if (_selectableCount > 1)
            {
                var count = _selected.Count.ToString();
                var max = _selectableCount.ToString();

                SetToolbarSubtitle($"Selected {count}/{max}");
            }

        }

        protected override void ButtonEmptyList_OnClick(object sender, EventArgs e)
        {
            // Only the "Inventory" feature is handled; it opens the inventory on pager page 1 and
            // closes this screen, and any other value does nothing.
            switch (Intent.GetStringExtra("Feature"))
            {
                case "Inventory":
                    Launch.Activity<InventoryActivity, int>(this, KeyValuePair.Create("View Pager Position", 1));

                    Finish();
                    break;
            }
        }

        /// <summary>
        /// Syncs the selected-only group before the base filtering, so filtering started by the
        /// base class also honours the current mode.
        /// </summary>
        protected override int OnFilterAdapter(List<List<Func<GIEntity, bool>>> predicates, Sorting? sorting)
        {
            SetShowSelected();

            return base.OnFilterAdapter(predicates, sorting);
        }

        protected void ShowSelected()
        {
            SetShowSelected();

            // The returned item count drives the empty-list view, with zero showing it.
            var itemCount = OnFilterAdapter(_predicates, _sorting);

            ShowEmptyList(itemCount == 0);
        }

        private void SetShowSelected()
        {
            if (_showingSelected)
            {
                // The Contains check keeps the group from being added twice when this runs on
                // every filter pass.
                if (!_predicates.Contains(_selectedPredicate))
                    _predicates.Add(_selectedPredicate);
            }
            else
            {
                _predicates.Remove(_selectedPredicate);
            }
        }

        private bool SelectedPredicate(GIEntity entity)
        {
            // Evaluated at filter time, so it reflects _selected as it is at that moment.
            return _selected.Contains(entity.Name);
        }
    }
}
