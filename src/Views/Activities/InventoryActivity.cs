/*
 * Manages the player's inventory across three tabs, characters, weapons and materials, hosted in a
 * ViewPager2 whose pages each get a "Type Of Entity" bundle. A page-change callback records the
 * current position and switches between the floating add button on the first two tabs and the
 * search and filter menu items on the materials tab. The add button starts an entity selector for
 * the selected tab, and OnActivityResult writes the returned names into InventorySystem, saves
 * them and raises its change event. Search text and the filter action are both passed to the
 * inventory fragment at the current position.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager2.Widget;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Tabs;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Logger;
using GenshinAssistant.Views.Activities.Abstract;
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.Constants;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class InventoryActivity : BaseTabbedActivity, View.IOnClickListener, IMenuItemOnMenuItemClickListener
    {
        private FloatingActionButton? _fab;
        private ViewPagerPageChangedCallback? _pageChangedCallback;
        private IMenuItem? _searchMenuItem;
        private IMenuItem? _inventoryMenuItem;
        private SearchView? _searchView;
        private Adapters.Pager.ViewPagerInventoryAdapter? _adapter;

        /// <summary>
        /// Updated by the page callback and used by search and filter to reach the right fragment;
        /// starts at 0, the characters page.
        /// </summary>
        private int _currentViewPagerPosition = 0;

        protected override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.layout_gimain_inventory_activity, Resource.Id.frame_main_tabbed);

            HideContentContainer(false);

            InitializeViews();

            ShowContentContainer(true);

            RegisterEvents();
        }

        private void InitializeViews()
        {
            _fab = FindViewById<FloatingActionButton>(Resource.Id.fab_inventory)!.SetVisible(true, ViewStates.Gone);

            SetToolbarTitle("Inventory");

            SetTabModeFixed();
            // Bundles, titles and tab icons share one index order, 0 characters, 1 weapons, 2
            // materials, which the position checks below and in Fab_OnClick also rely on.
            SetViewPager(
                _adapter = new Adapters.Pager.ViewPagerInventoryAdapter(this, new List<Bundle>() { GetCharacterBundle(), GetWeaponBundle(), GetMaterialBundle() }),
                new List<string>() { "Characters", "Weapons", "Materials" },
                (tab, position) =>
                {
                    switch (position)
                    {
                        case 0:
                            tab.SetIcon(Resource.Drawable.tab_icon_character);
                            break;

                        case 1:
                            tab.SetIcon(Resource.Drawable.tab_icon_weapon);
                            break;

                        case 2:
                            tab.SetIcon(Resource.Drawable.tab_icon_material);
                            break;
                    }

                    _fab!.Visibility = position == 2 ? ViewStates.Invisible : ViewStates.Visible;
                });

            _pageChangedCallback = new ViewPagerPageChangedCallback(position =>
            {
                // On the materials page the add button is hidden and search and filter are
                // offered; on any other page the button returns, and an expanded search is
                // collapsed before its item is hidden so no query stays open.
                if (position == 2)
                {
                    _fab!.Hide();
                    // The menu items are null-checked because this callback can run before the
                    // options menu has been created.
                    _searchMenuItem?.SetVisible(true);
                    _inventoryMenuItem?.SetVisible(true);
                }
                else
                {
                    _fab!.Show();
                    if (_searchMenuItem?.IsActionViewExpanded == true) _searchMenuItem?.CollapseActionView();
                    _searchMenuItem?.SetVisible(false);
                    _inventoryMenuItem?.SetVisible(false);
                }

                _currentViewPagerPosition = position;
            });

            // A missing extra gives 0 and leaves the first tab; a value such as 2 opens the
            // materials tab directly.
            var positionIntent = Intent!.GetIntExtra("View Pager Position", 0);
            if (positionIntent != 0) SetViewPagerPosition(positionIntent);
        }

        public override bool OnCreateOptionsMenu(IMenu? menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_list, menu);

            _searchMenuItem = menu!.FindItem(Resource.Id.menu_search);

            _searchView = _searchMenuItem.ActionView as SearchView;
            // When the action view is not a SearchView the method returns false, so the menu is
            // not shown and the filter item is never set up.
            if (_searchView == default) return false;
            _searchView.SetSearchViewDefaults();
            _searchView.QueryTextChange += Searchbar_OnSearch;
            _searchView.GetEditText().EditorAction += SearchEditText_OnEditorAction;

            // Both items start hidden and are shown only when the page callback reports the
            // materials page.
            _searchMenuItem.SetVisible(false);

            _inventoryMenuItem = menu.FindItem(Resource.Id.menu_filter)!;
            _inventoryMenuItem.SetVisible(false);
            _inventoryMenuItem.SetOnMenuItemClickListener(this);

            return true;
        }

        public bool OnMenuItemClick(IMenuItem? item)
        {
            // Only the filter item is handled here; returning true marks the click as consumed.
            if (item!.ItemId == Resource.Id.menu_filter)
            {
                InventoryFilter();
                return true;
            }

            return false;
        }

        private void Searchbar_OnSearch(object? sender, SearchView.QueryTextChangeEventArgs e)
        {
            // Every change of the query text searches the fragment at the current page; if no
            // fragment is returned for that position, nothing happens.
            _adapter!.GetInventoryFragment(_currentViewPagerPosition)?.Search(e.NewText);
        }

        private void SearchEditText_OnEditorAction(object? sender, Android.Widget.TextView.EditorActionEventArgs e)
        {
            // Any editor action in the search box, such as pressing the search key, hides the
            // keyboard.
            if (CurrentFocus != null) App.HideKeyboard(CurrentFocus);
        }

        private void InventoryFilter()
        {
            _adapter!.GetInventoryFragment(_currentViewPagerPosition)?.InventoryFilter();
        }

        protected override void RegisterEvents()
        {
            _fab!.SetOnClickListener(this);
            ViewPager!.RegisterOnPageChangeCallback(_pageChangedCallback!);
        }

        protected override void UnregisterEvents()
        {
            // Passing default clears the click listener set in RegisterEvents.
            _fab!.SetOnClickListener(default);
            ViewPager!.UnregisterOnPageChangeCallback(_pageChangedCallback!);
        }

        public void OnClick(View? view)
        {
            view!.HapticFeedback();

            if (view.Id == Resource.Id.fab_inventory)
            {
                Fab_OnClick();
                return;
            }
        }

        private Bundle GetCharacterBundle()
        {
            var bundle = new Bundle();
            bundle.PutString("Type Of Entity", "Character");
            return bundle;
        }

        private Bundle GetWeaponBundle()
        {
            var bundle = new Bundle();
            bundle.PutString("Type Of Entity", "Weapon");
            return bundle;
        }

        private Bundle GetMaterialBundle()
        {
            var bundle = new Bundle();
            bundle.PutString("Type Of Entity", "Material");
            return bundle;
        }

        private void Fab_OnClick()
        {
            Android.Content.Intent? intent = default;

            // The selected tab decides the selector: 0 adds characters, 1 adds weapons, and the
            // materials tab or any other position starts nothing.
            switch (TabLayout!.SelectedTabPosition)
            {
                case 0:
                    intent = IntentFactory.EntitySelectorIntent(
                            this,
                            "Add Characters",
                            "Character",
                            0,
                            null,
                            InventorySystem!.Characters!.Select(x => x.Name).ToArray(),
                            null,
                            new Models.Structures.EntityListMenuItems(false, true, true));

                    StartActivityForResult(intent, RequestCodes.CHARACTER_SELECTOR);
                    break;

                case 1:
                    intent = IntentFactory.EntitySelectorIntent(
                            this,
                            "Add Weapons",
                            "Weapon",
                            0,
                            null,
                            InventorySystem!.Weapons!.Select(x => x.Name).ToArray(),
                            null,
                            new Models.Structures.EntityListMenuItems(false, true, true));

                    StartActivityForResult(intent, RequestCodes.WEAPON_SELECTOR);
                    break;

                default:
                    break;
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Android.Content.Intent? data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // A cancelled selection skips the update, the save and the timing log.
            if (resultCode != Result.Ok) return;

            // The stopwatch is restarted here so the logged time covers only reading the result,
            // updating, saving and notifying.
            Stopwatch.Restart();

            var selected = data!.GetStringArrayExtra("Selected");

            switch (requestCode)
            {
                case RequestCodes.CHARACTER_SELECTOR:
                    // Each branch updates the list, saves it, and only then raises the change
                    // event, so listeners are notified after the new list has been stored.
                    InventorySystem!.UpdateCharacters(selected);
                    InventorySystem.SaveCharacters();
                    InventorySystem.InvokeCharactersChanged();
                    break;

                case RequestCodes.WEAPON_SELECTOR:
                    InventorySystem!.UpdateWeapons(selected);
                    InventorySystem.SaveWeapons();
                    InventorySystem.InvokeWeaponsChanged();
                    break;
            }

            EventLogger.Log(this, $"Handled Selection Result in {Stopwatch.ElapsedMilliseconds} ms", ConsoleColor.White);
        }

        /// <summary>
        /// Wraps ViewPager2's page-change callback around a delegate so the activity can supply a
        /// lambda; with a null delegate page changes are ignored.
        /// </summary>
        private class ViewPagerPageChangedCallback : ViewPager2.OnPageChangeCallback
        {
            readonly Action<int>? _action;

            public ViewPagerPageChangedCallback(Action<int>? action)
            {
                _action = action;
            }

            public override void OnPageSelected(int position)
            {
                _action?.Invoke(position);
            }
        }
    }
}
