/*
 * Provides the shared base for screens built around a navigation drawer with a fragment container,
 * a toolbar Discord button and a drawer header. The header shows a namecard background, a
 * character icon and a traveler element button. InitializeToolbar sets up the action bar, drawer
 * toggle, header views and a hidden fab. The header choices are read from AppSettings at setup and
 * changed by launching an entity selector for a result, which OnActivityResult applies and saves.
 * This class is the click listener for all header and toolbar buttons and the TravelerManager
 * element-changed callback; it registers during header setup and unregisters in OnDestroy. One
 * fragment at a time may claim activity results first through a registered callback, and
 * subclasses swap the visible fragment by menu id through SetNavigationFragment.
 */
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using Google.Android.Material.FloatingActionButton;
using Android.Views;
using Android.Content;
using Android.Net;
using AndroidX.AppCompat.App;
using Google.Android.Material.Navigation;
using AndroidX.DrawerLayout.Widget;
using AndroidX.Fragment.App;
using Google.Android.Material.AppBar;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Elemental;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Singletons;
using static GenshinAssistant.Singletons.TravelerManager;
using GenshinAssistant.Views.Fragments.Navigation;
using Fragment = AndroidX.Fragment.App.Fragment;
using Uri = Android.Net.Uri;
using View = Android.Views.View;
using GenshinAssistant.Constants;

namespace GenshinAssistant.Views.Activities.Abstract;

/// <summary>
/// Acts as a single click listener that dispatches by view id, and as the traveler element
/// callback.
/// </summary>
internal abstract class BaseNavigationActivity : BaseActivity, View.IOnClickListener, ITravelerElementChangedCallback
{
    protected AppBarLayout? _appbar;
    protected DrawerLayout? _drawerLayout;
    protected ActionBarDrawerToggle? _drawerToggle;
    protected NavigationView? _navigationView;

    View? _navHeader;
    ImageView? _navHeaderIcon;
    View? _navHeaderIconBackground;
    FragmentContainerView? _fragmentContainer;

    View? _buttonDiscord;
    View? _buttonSettings;
    View? _buttonNamecard;
    View? _buttonTravelerElement;

    FloatingActionButton? _fab;

    /// <summary>
    /// Only one fragment can hold this at a time; a new registration replaces the old one.
    /// </summary>
    IFragmentActivityResultCallback? _fragmentActivityCallback;

    protected override void InitializeToolbar()
    {
        SetSupportActionBar(Toolbar);
        SupportActionBar?.SetDisplayHomeAsUpEnabled(true);
        InitializeNavigationHeader();

        // The Discord button lives in the toolbar rather than the drawer header, but it shares the
        // same OnClick dispatch.
        _buttonDiscord = Toolbar!.FindViewById<View>(Resource.Id.toolbar_discord);
    }

    private void InitializeNavigationHeader()
    {
        _appbar = FindViewById<AppBarLayout>(Resource.Id.appbar);
        _drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer);
        _drawerToggle = new ActionBarDrawerToggle(this, _drawerLayout, Resource.String.navigation_drawer_open,
            Resource.String.navigation_drawer_close);

        // SyncState runs after the toggle is added as a listener, so the home indicator matches
        // the drawer's current state.
        _drawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked);
        _drawerLayout.AddDrawerListener(_drawerToggle);
        _drawerToggle.SyncState();

        _navigationView = FindViewById<NavigationView>(Resource.Id.navigation_view);
        _navHeader = _navigationView.GetHeaderView(0);
        SetupNavHeader();

        _fragmentContainer = FindViewById<FragmentContainerView>(Resource.Id.fragment_container);
        // Hidden as Invisible rather than Gone until a fragment calls ShowFab.
        _fab = FindViewById<FloatingActionButton>(Resource.Id.fab)!.SetVisible(false, ViewStates.Invisible);
    }

    private void SetupNavHeader()
    {
        _navHeaderIcon = _navHeader!.FindViewById<ImageView>(Resource.Id.navheader_icon);
        _navHeaderIconBackground = _navHeader.FindViewById<View>(Resource.Id.navheader_icon_background);
        _navHeader.FindViewById<TextView>(Resource.Id.navheader_game_version)!.ToFont();
        _navHeader.FindViewById<TextView>(Resource.Id.navheader_version)!.SetText($"Version {App.Version}").ToFont();

        _buttonSettings = _navHeader.FindViewById<View>(Resource.Id.navheader_settings);
        _buttonTravelerElement = _navHeader.FindViewById<View>(Resource.Id.navheader_traveler_element);
        _buttonNamecard = _navHeader.FindViewById<View>(Resource.Id.navheader_namecard);

        // Sets the initial icon from the current element; the registration below keeps it in step
        // with later changes through OnTravelerElementChanged.
        SetButtonTravelerElementIcon(Vision.GetIcon(TravelerManager.Instance.GetElement()));

        TravelerManager.RegisterElementChangedCallback(this);

        // Saved header choices are resolved against Database at setup time.
        int namecardIcon = AppSettings.GetNavHeaderNamecard(Database);
        RoundIconBackground roundedIcon = AppSettings.GetNavHeaderIcon(Database);

        SetNavHeader(namecardIcon);
        SetNavHeaderIcon(roundedIcon.Icon, roundedIcon.Background);
    }

    private void SetButtonTravelerElementIcon(int icon) =>
        _buttonTravelerElement!.FindViewById<ImageView>(Resource.Id.navheader_icon_traveler)
            !.SetImageResized(icon, Resource.Dimension.navheader_element);

    protected override void RegisterEvents()
    {
        // All five clickable views route to OnClick; UnregisterEvents clears each listener by
        // passing null.
        _buttonSettings!.SetOnClickListener(this);

        _buttonDiscord!.SetOnClickListener(this);
        _navHeaderIcon!.SetOnClickListener(this);
        _buttonNamecard!.SetOnClickListener(this);
        _buttonTravelerElement!.SetOnClickListener(this);
    }

    protected override void UnregisterEvents()
    {
        _buttonSettings!.SetOnClickListener(null);

        _buttonDiscord!.SetOnClickListener(null);
        _navHeaderIcon!.SetOnClickListener(null);
        _buttonNamecard!.SetOnClickListener(null);
        _buttonTravelerElement!.SetOnClickListener(null);
    }

    public void RegisterFragmentForActivityResultCallback(IFragmentActivityResultCallback callback) =>
        _fragmentActivityCallback = callback;

    /// <summary>
    /// Clears the callback only when the caller is the one registered, so a stale fragment cannot
    /// remove a newer registration.
    /// </summary>
    public void UnregisterFragmentForActivityResultCallback(IFragmentActivityResultCallback callback)
    {
        if (_fragmentActivityCallback == callback)
        {
            _fragmentActivityCallback = null;
        }
    }

    protected override void OnActivityResult(int requestCode, Result resultCode, Intent? data)
    {
        base.OnActivityResult(requestCode, resultCode, data);

        // A registered fragment sees every result first; returning true stops the activity's own
        // handling.
        if (_fragmentActivityCallback?.OnActivityResult(data!, resultCode, requestCode) is true)
        {
            return;
        }

        // Cancelled or failed results are ignored.
        if (resultCode is not Result.Ok)
        {
            return;
        }

        if (requestCode is RequestCodes.NAV_HEADER_SELECTOR)
        {
            // The selector returns names in the "Selected" string array, and only the first is
            // used. If the lookup fails, the header is left unchanged.
            var values = data!.GetStringArrayExtra("Selected");
            string? selectedName = values?.FirstOrDefault();
            if (Database.TryGetNamecard(selectedName!, out var selectedNamecard))
            {
                SetNavHeader(selectedNamecard!.Icon);
                AppSettings.SetNavHeaderNamecard(selectedNamecard.Name);
                AppSettings.SaveChanges();
            }
        }

        if (requestCode is RequestCodes.NAV_HEADER_ICON_SELECTOR)
        {
            var values = data!.GetStringArrayExtra("Selected");
            string? selectedName = values?.FirstOrDefault();
            if (Database.TryGetCharacter(selectedName!, out Character? character))
            {
                int characterIcon = character!.Icon;
                // A 5-star character gets the gold background; any other rarity, for example 4,
                // gets purple.
                int background = character.Rarity == 5
                    ? Resource.Drawable.namecard_primary_gold
                    : Resource.Drawable.namecard_primary_purple;

                SetNavHeaderIcon(characterIcon, background);

                // The character name is saved, not the icon, and is resolved back to an icon and
                // background at the next setup.
                AppSettings.SetNavHeaderIcon(selectedName!);
                AppSettings.SaveChanges();
            }
        }
    }

    protected void OpenDrawer() =>
        _drawerLayout!.OpenDrawer((int)GravityFlags.Start);

    protected void CloseDrawer() =>
        _drawerLayout!.CloseDrawer((int)GravityFlags.Start);

    protected void ShowFab(int drawableResource)
    {
        _fab!.SetImageResource(drawableResource);
        _fab!.Show();
    }

    protected void HideFab()
    {
        _fab!.Hide();
    }

    /// <summary>
    /// Each click gives haptic feedback first; ids not listed below get only the feedback.
    /// </summary>
    public void OnClick(View? view)
    {
        view!.HapticFeedback();
        switch (view.Id)
        {
            case Resource.Id.navheader_settings:
                Launch.Activity<SettingsActivity>(this);
                break;
            case Resource.Id.navheader_traveler_element:
                ButtonTravelerElement_OnClick();
                break;
            case Resource.Id.navheader_icon:
                ButtonIcon_OnClick();
                break;
            case Resource.Id.navheader_namecard:
                ButtonNamecard_OnClick();
                break;
            case Resource.Id.toolbar_discord:
                ButtonDiscord_OnClick();
                break;
        }
    }

    private void ButtonDiscord_OnClick() =>
        StartActivity(new Intent(Intent.ActionView, Uri.Parse(Resources!.GetString(Resource.String.discord_url))));


    private void ButtonIcon_OnClick()
    {
        string navHeaderName = AppSettings.GetNavHeaderIcon();
        // Opens the entity selector for characters, passing the current setting; the choice comes
        // back in OnActivityResult under NAV_HEADER_ICON_SELECTOR.
        var intent = IntentFactory.EntitySelectorIntent(this, "Choose Icon", nameof(Character), 1, null, new[] { navHeaderName }, null, new EntityListMenuItems(false, true, true));
        StartActivityForResult(intent, RequestCodes.NAV_HEADER_ICON_SELECTOR);
    }

    private void ButtonNamecard_OnClick()
    {
        string navHeaderName = AppSettings.GetNavHeaderNamecard();
        // Same flow as the icon picker but for namecards, with the result returned under
        // NAV_HEADER_SELECTOR.
        var intent = IntentFactory.EntitySelectorIntent(this, "Choose Header", nameof(Namecard), 1, null, new[] { navHeaderName }, null, new EntityListMenuItems(false, true, false));
        StartActivityForResult(intent, RequestCodes.NAV_HEADER_SELECTOR);
    }

    private void ButtonTravelerElement_OnClick()
    {
        var element = TravelerManager.GetElement();
        // Cycles through the elements: Anemo goes to Geo, Geo to Electro, and Electro back to
        // Anemo. Any other element returns early without saving or changing the icon.
        switch (element)
        {
            case Element.Anemo:
                element = Element.Geo;
                break;
            case Element.Geo:
                element = Element.Electro;
                break;
            case Element.Electro:
                element = Element.Anemo;
                break;
            default:
                return;
        }

        TravelerManager.SetElement(element);
        TravelerManager.SaveChanges();

        SetButtonTravelerElementIcon(Vision.GetIcon(element));
    }

    public void SetNavHeader(int background) =>
        _navHeader!.SetBackgroundResource(background);

    private void SetNavHeaderIcon(int icon, int background)
    {
        _navHeaderIcon!.SetImageResized(icon, Resource.Dimension.navheader_icon);
        _navHeaderIconBackground!.SetBackgroundResource(background);
    }

    protected void SetNavigationFragment(int id)
    {
        // The fab is hidden on every switch, so a fragment that needs it must call ShowFab.
        HideFab();
        switch (id)
        {
            // Each known id replaces the fragment, sets toolbar scrolling and closes the drawer;
            // only the daily drops screen gets a scrollable toolbar.
            case Resource.Id.nav_customization:
                SetNavigationFragment(CustomizationFragment.CreateInstance());
                SetToolbarScrollable(false);
                CloseDrawer();
                break;
            case Resource.Id.nav_main_daily:
                SetNavigationFragment(DropsFragment.CreateInstance());
                SetToolbarScrollable(true);
                CloseDrawer();
                break;
            case Resource.Id.nav_main_resin:
                SetNavigationFragment(ResinFragment.CreateInstance());
                SetToolbarScrollable(false);
                CloseDrawer();
                break;
            case Resource.Id.nav_main_banners:
                SetNavigationFragment(BannerFragment.CreateInstance());
                SetToolbarScrollable(false);
                CloseDrawer();
                break;
            case Resource.Id.nav_notifications:
                SetNavigationFragment(NotificationFragment.CreateInstance());
                SetToolbarScrollable(false);
                CloseDrawer();
                break;
            case Resource.Id.nav_main_farming:
                SetNavigationFragment(FarmingGuideFragment.CreateInstance());
                SetToolbarScrollable(false);
                CloseDrawer();
                break;
            case Resource.Id.nav_main_activity:
                SetNavigationFragment(ActivityTrackerFragment.CreateInstance());
                SetToolbarScrollable(false);
                CloseDrawer();
                break;
            // These ids, and any id not listed, only hide the fab and leave the current fragment
            // in place.
            case Resource.Id.nav_discord:
            case Resource.Id.nav_pc_widget:
                break;
        }
    }

    /// <summary>
    /// The fragment is tagged with its type name. The enter animation is 0, meaning none, and the
    /// outgoing fragment uses fade_in. Committing while allowing state loss avoids an exception if
    /// state was already saved.
    /// </summary>
    protected void SetNavigationFragment(Fragment fragment) =>
        SupportFragmentManager
            .BeginTransaction()
            .SetCustomAnimations(0, Resource.Animation.fade_in)
            .Replace(_fragmentContainer!.Id, fragment, fragment.GetType().Name)
            .CommitAllowingStateLoss();

    protected void SetToolbarScrollable(bool value)
    {
        var layoutParams = Toolbar!.LayoutParameters as AppBarLayout.LayoutParams;
        // Scroll plus EnterAlways plus Snap lets the toolbar hide while the content scrolls down,
        // return on any upward scroll and snap fully open or shut; NoScroll pins it in place.
        layoutParams!.ScrollFlags = value
            ? AppBarLayout.LayoutParams.ScrollFlagScroll | AppBarLayout.LayoutParams.ScrollFlagEnterAlways | AppBarLayout.LayoutParams.ScrollFlagSnap
            : AppBarLayout.LayoutParams.ScrollFlagNoScroll;

        // The layout parameters are assigned back so the changed flags take effect.
        Toolbar.LayoutParameters = layoutParams;
    }

    protected override void OnDestroy()
    {
        // Drops the fragment callback and leaves TravelerManager so neither calls into this
        // destroyed activity.
        _fragmentActivityCallback = null;
        TravelerManager.UnregisterElementChangedCallback(this);

        base.OnDestroy();
    }

    /// <summary>
    /// Called by TravelerManager when the element changes elsewhere, keeping the header icon in
    /// step.
    /// </summary>
    public void OnTravelerElementChanged(Element element) =>
        SetButtonTravelerElementIcon(Vision.GetIcon(element));
}
