/*
 * Shows one character's detail screen: the header images and text come from the character read out
 * of the launching Intent, and a ViewPager2 with five tabs holds the content. If the Intent
 * carries no character, the activity finishes right after creation. Selecting a tab tints the tab
 * icons, collapses the app bar on the first tab and expands it on the others, and records the tab
 * index. The Traveler element buttons pass that index on as "Current Tab" when they relaunch this
 * activity for another Traveler variant and close the current one. An options button opens a popup
 * menu that adds or removes the character from the inventory, with an undo snackbar.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.AppCompat.View.Menu;
using AndroidX.Core.Graphics;
using AndroidX.ViewPager2.Widget;
using Google.Android.Material.Tabs;
using Google.Android.Material.Snackbar;
using GenshinAssistant.Adapters;
using GenshinAssistant.Adapters.Pager;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Activities.Abstract;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class CharacterActivity : BaseCharacterActivity, View.IOnClickListener, IMenuItemOnMenuItemClickListener
    {
        /// <summary>
        /// Character read from the Intent; it is null only before CheckIntent runs, and if it stays
        /// null the activity finishes.
        /// </summary>
        private Character _character;
        private ViewPager2 _pager;
        private TabLayout _tabLayout;
        private List<string> _tabTitles;

        /// <summary>
        /// Records whether tab selection last expanded the app bar, so SetExpanded is called only
        /// when the state actually changes; it starts false to match the collapse done in OnCreate.
        /// </summary>
        private bool _isExpanded;
        /// <summary>
        /// Index of the selected tab, seeded from the "Current Tab" extra (0 when absent) and
        /// forwarded when relaunching for another Traveler.
        /// </summary>
        private int _currentTabIndex;

        /// <summary>
        /// The three element buttons stay null unless the character is a Traveler, which is why
        /// RegisterEvents and UnregisterEvents use null-conditional calls on them; the options
        /// button is always looked up.
        /// </summary>
        private View _buttonAnemo, _buttonGeo, _buttonElectro, _buttonOptions;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_blueprint_character, Resource.Id.toolbar);

            // Without a character there is nothing to show, so the activity closes without
            // touching any views.
            if (CheckIntent())
            {
                // Start collapsed and without animation; the tab handler expands the bar when a
                // tab other than the first is selected.
                AppBar.SetExpanded(false, false);
                InitializeViews();
            }
            else
            {
                Finish();
            }
        }

        private bool CheckIntent()
        {
            _character = Intent.GetCharacter();
            _currentTabIndex = Intent.GetIntExtra("Current Tab", 0);

            return _character != null;
        }
        private void InitializeViews()
        {
            FindViewById<ImageView>(Resource.Id.imageView_banner).SetImageResource(_character.Banner);

            FindViewById<ImageView>(Resource.Id.imageview_namecard).SetImageResource(_character.Namecard);

            FindViewById<ImageView>(Resource.Id.imageview_element)
                .SetImageResized(Vision.GetIcon(_character.Element), Resource.Dimension.small_image_size);
            FindViewById<TextView>(Resource.Id.textview_character).SetText(_character.DisplayName).ToFont();
            FindViewById<ImageView>(Resource.Id.imageview_rarity).SetRarityStars(_character.Rarity);

            // Only Traveler characters get the Anemo, Geo and Electro switch buttons made visible
            // and given glowing icons.
            if (_character is Traveler)
            {
                _buttonAnemo = FindViewById<View>(Resource.Id.button_anemo).SetVisible(true);
                _buttonGeo = FindViewById<View>(Resource.Id.button_geo).SetVisible(true);
                _buttonElectro = FindViewById<View>(Resource.Id.button_electro).SetVisible(true);

                _buttonAnemo.FindViewById<ImageView>(Resource.Id.button_image)
                    .SetImageResized(Vision.GetGlowingIcon(Element.Anemo), Resource.Dimension.small_image_size);
                _buttonGeo.FindViewById<ImageView>(Resource.Id.button_image)
                    .SetImageResized(Vision.GetGlowingIcon(Element.Geo), Resource.Dimension.small_image_size);
                _buttonElectro.FindViewById<ImageView>(Resource.Id.button_image)
                    .SetImageResized(Vision.GetGlowingIcon(Element.Electro), Resource.Dimension.small_image_size);
            }

            _buttonOptions = FindViewById<View>(Resource.Id.button_options);

            _pager = FindViewById<ViewPager2>(Resource.Id.view_pager_character);
            _tabLayout = FindViewById<TabLayout>(Resource.Id.tab_layout);

            // Copy the restored index before RegisterEvents, because the tab handler registered
            // next overwrites _currentTabIndex on every selection.
            int position = _currentTabIndex;

            RegisterEvents();

            _pager.Adapter = new ViewPagerCharacterAdapter(this, _character);
            // Keeps one page on each side of the current page alive.
            _pager.OffscreenPageLimit = 1;

            _tabTitles = new List<string>()
            {
                "Profile", "Materials", "Talent", "Constellation", "Story"
            };

            // TabStrategy receives the titles and the icon callback; the switch maps positions 0
            // to 4 to icons in the same order as _tabTitles, and Attach links the tabs to the
            // pager pages.
            new TabLayoutMediator(_tabLayout, _pager, new TabStrategy(_tabTitles, (tab, position) =>
            {
                switch (position)
                {
                    case 0:
                        tab.SetIcon(Resource.Drawable.ic_person);
                        break;
                    case 1:
                        tab.SetIcon(Resource.Drawable.ic_chest);
                        break;
                    case 2:
                        tab.SetIcon(Resource.Drawable.ic_talent);
                        break;
                    case 3:
                        tab.SetIcon(Resource.Drawable.ic_class);
                        break;
                    case 4:
                        tab.SetIcon(Resource.Drawable.ic_report);
                        break;
                }
            })).Attach();

            // Set the Adapter Current Item
            // to the last known position
            _pager.SetCurrentItem(position, false);
        }
        protected override void RegisterEvents()
        {
            _buttonAnemo?.SetOnClickListener(this);
            _buttonGeo?.SetOnClickListener(this);
            _buttonElectro?.SetOnClickListener(this);

            _buttonOptions.SetOnClickListener(this);

            _tabLayout.TabSelected += TabLayout_OnTabSelected;
        }
        protected override void UnregisterEvents()
        {
            _buttonAnemo?.SetOnClickListener(null);
            _buttonGeo?.SetOnClickListener(null);
            _buttonElectro?.SetOnClickListener(null);

            _buttonOptions.SetOnClickListener(null);

            _tabLayout.TabSelected -= TabLayout_OnTabSelected;
        }
        /// <summary>
        /// Recolours every tab icon, using high emphasis for the selected tab and medium for the
        /// rest. It then collapses the app bar for position 0 or expands it for any other position,
        /// animating only on a change. For example, moving from tab 2 to tab 3 leaves the bar
        /// expanded and only sets _currentTabIndex to 3.
        /// </summary>
        private void TabLayout_OnTabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {
            // Tint every tab icon according to whether it is selected
            for (int i = 0; i < _tabLayout.TabCount; i++)
            {
                Drawable drawable = _tabLayout.GetTabAt(i).Icon;

                // Tabs that have no icon are skipped.
                if (drawable != null)
                {
                    if (_tabLayout.SelectedTabPosition == i)
                    {
                        // Set the Tab Icon to the selected color
                        drawable.SetColorFilter(BlendModeColorFilterCompat
                            .CreateBlendModeColorFilterCompat(App.GetColorCompat(Resource.Color.material_color_on_surface_emphasis_high_type),
                            BlendModeCompat.SrcAtop));
                    }
                    else
                    {
                        // Set the Tab Icon to the unselected color
                        drawable.SetColorFilter(BlendModeColorFilterCompat
                            .CreateBlendModeColorFilterCompat(App.GetColorCompat(Resource.Color.material_color_on_primary_emphasis_medium),
                            BlendModeCompat.SrcAtop));
                    }
                }
            }

            if (e.Tab.Position == 0)
            {
                if (_isExpanded)
                {
                    AppBar.SetExpanded(false, true);
                    _isExpanded = false;
                }
            }
            else
            {
                if (!_isExpanded)
                {
                    AppBar.SetExpanded(true, true);
                    _isExpanded = true;
                }
            }

            _currentTabIndex = e.Tab.Position;
        }

        /// <summary>
        /// Each click gives haptic feedback first. A Traveler button for the element already shown
        /// does nothing. The other element buttons build an Intent for the matching Traveler, carry
        /// over the current tab, start it and finish this activity, so the screen is replaced
        /// rather than stacked. The options button only opens the popup.
        /// </summary>
        public void OnClick(View view)
        {
            view.HapticFeedback();

            Intent intent;

            switch (view.Id)
            {
                case Resource.Id.button_anemo:
                    if (_character.Element == Element.Anemo)
                        return;

                    intent = new Intent(this, typeof(CharacterActivity))
                        .PutCharacter(new AnemoTraveler());

                    break;
                case Resource.Id.button_geo:
                    if (_character.Element == Element.Geo)
                        return;

                    intent = new Intent(this, typeof(CharacterActivity))
                        .PutCharacter(new GeoTraveler());
                    break;
                case Resource.Id.button_electro:
                    if (_character.Element == Element.Electro)
                        return;

                    intent = new Intent(this, typeof(CharacterActivity))
                        .PutCharacter(new ElectroTraveler());
                    break;
                case Resource.Id.button_options:
                    LaunchPopupMenu();

                    return;
                default:
                    return;
            }

            intent.PutExtra("Current Tab", _currentTabIndex);

            StartActivity(intent);

            // The popup animation is used only when leaving a tab other than the first; on tab 0
            // the default transition stays.
            if (_currentTabIndex != 0)
                OverridePendingTransition(Resource.Animation.abc_popup_enter, Resource.Animation.abc_popup_exit);

            Finish();
        }

        /// <summary>
        /// Returns true, marking the click as handled, only for the add/remove item.
        /// </summary>
        public bool OnMenuItemClick(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.add_remove)
            {
                AddOrRemoveFromInventory();

                return true;
            }

            return false;
        }
        /// <summary>
        /// Builds the popup with MenuBuilder so the item icons can be shown, anchored to the
        /// options button. The add/remove title is chosen from the current inventory state each
        /// time the menu opens.
        /// </summary>
        private void LaunchPopupMenu()
        {
            MenuBuilder menuBuilder = new MenuBuilder(this);
            menuBuilder.SetOptionalIconsVisible(true);

            MenuPopupHelper menuPopupHelper = new MenuPopupHelper(this, menuBuilder);

            MenuInflater menuInflater = new MenuInflater(this);
            menuInflater.Inflate(Resource.Menu.popup_character, menuBuilder);
            menuPopupHelper.SetAnchorView(this._buttonOptions);

            IMenuItem menuItem = menuBuilder.FindItem(Resource.Id.add_remove);
            menuItem.SetOnMenuItemClickListener(this);

            menuItem.SetTitle(HasInInventory() ? "Remove from Inventory" : "Add to Inventory");

            menuPopupHelper.Show();
        }
        private bool HasInInventory()
        {
            return InventorySystem.HasCharacter(_character);
        }
        /// <summary>
        /// Toggles inventory membership and saves at once, then shows a five-second snackbar whose
        /// Undo reverses the same change, saves again and dismisses it. The snackbar variable is
        /// assigned before the action can run, so the captured reference is set.
        /// </summary>
        private void AddOrRemoveFromInventory()
        {
            Snackbar snackbar;

            if (HasInInventory())
            {
                // Remove Character from Inventory
                InventorySystem.RemoveCharacter(_character);
                InventorySystem.SaveCharacters();

                // 5000 is the display duration in milliseconds.
                snackbar = Snackbar.Make(Window.DecorView, $"{_character} was removed from your Inventory.", 5000);
                snackbar.SetAction("Undo", view =>
                    {
                        InventorySystem.AddCharacter(_character);
                        InventorySystem.SaveCharacters();
                        snackbar.Dismiss();
                    });
            }
            else
            {
                // Add Character to Inventory
                InventorySystem.AddCharacter(_character);
                InventorySystem.SaveCharacters();

                snackbar = Snackbar.Make(Window.DecorView, $"{_character} was added to your Inventory.", 5000);
                snackbar.SetAction("Undo", view =>
                    {
                        InventorySystem.RemoveCharacter(_character);
                        InventorySystem.SaveCharacters();
                        snackbar.Dismiss();
                    });
            }

            snackbar.SetActionTextColor(App.GetColorCompat(Resource.Color.material_color_on_surface_emphasis_high_type));
            snackbar.Show();
        }
    }
}
