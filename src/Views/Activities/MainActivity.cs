/*
 * Launcher activity that hosts the navigation drawer and its fragments. OnCreate hides the content
 * and shows a spinner, runs Initialize through RunTaskAsync (register as main activity, set the
 * title, check crash logs, choose the start fragment), and only then registers the drawer listener
 * and reveals the content. The start fragment comes from the "View" extra, both at creation and
 * when a new intent arrives. A drawer tap either swaps the fragment in place, opens a dialog, or
 * launches another activity with string extras such as the "Type Of Entity" key the selector
 * reads. Back closes an open drawer first, and otherwise needs a second press within two seconds
 * to exit.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.View;
using AndroidX.DrawerLayout.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.Navigation;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Input;
using GenshinAssistant.Views.Dialogs.Tracker;
using GenshinAssistant.Views.Fragments;
using Microsoft.AppCenter.Analytics;
using JetBrains.Annotations;
using Xamarin.Essentials;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, MainLauncher = true)]
    internal class MainActivity : BaseNavigationActivity, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// Time in milliseconds of the last back press made with the drawer closed; starting at 0
        /// means the first press never exits.
        /// </summary>
        private long _backPressedUnix = 0;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Xamarin.Essentials needs Platform.Init before its APIs are used.
            Platform.Init(this, savedInstanceState);

            SetContentView(Resource.Layout.activity_main, Resource.Id.widget_drawer_layout);

            // Hide fragments container while set main fragment
            // Loading is shown by default true while layout loading
            HideContentContainer(false);
            ShowProgressSpinner(false);

            // OnCreate is async void, so the lines after this run only once Initialize has
            // finished; drawer taps are not handled until then.
            await RunTaskAsync("Create Main Activity", Initialize());

            RegisterEvents();

            ShowContentContainer(true);
            HideProgressSpinner();
        }

        private async Task Initialize()
        {
            // Registered before the crash check so later code can reach this activity through App.
            App.SetMainActivity(this);

            SetToolbarTitle(GetString(Resource.String.name_app));

            //Check for crash logs
            await ExceptionManager.CheckForCrash(this);

            // Set main fragment from Navbar
            SetPrimaryNavigationFragment();
        }

        protected override void RegisterEvents()
        {
            base.RegisterEvents();
            // Paired with UnregisterEvents, which clears the same listener.
            _navigationView.SetNavigationItemSelectedListener(this);
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();
            _navigationView.SetNavigationItemSelectedListener(null);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // Replaces the stored intent so SetPrimaryNavigationFragment reads the new "View"
            // extra rather than the one from launch.
            Intent = intent;
            SetPrimaryNavigationFragment();
        }

        private void SetPrimaryNavigationFragment()
        {
            // A null intent, or an absent or unknown "View", falls back to the daily fragment.
            var id = Intent?.GetStringExtra("View") switch
            {
                "ResinFragment" => Resource.Id.nav_main_resin,
                "BannerFragment" => Resource.Id.nav_main_banners,
                "FarmingGuideFragment" => Resource.Id.nav_main_farming,
                "ActivityTrackerFragment" => Resource.Id.nav_main_activity,
                _ => Resource.Id.nav_main_daily
            };

            SetNavigationFragment(id);
        }

        /// <summary>
        /// Returns true and gives haptic feedback only for handled ids; unknown ids return false
        /// with no feedback.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem menuItem)
        {
            switch (menuItem.ItemId)
            {
                case Resource.Id.nav_main_daily:
                    SetNavigationFragment(Resource.Id.nav_main_daily);
                    break;
                case Resource.Id.nav_main_game_tracker:
                    // The drawer is closed before the tracker dialog opens over it.
                    CloseDrawer();

                    GameTracker_OnClick();
                    break;
                case Resource.Id.nav_main_farming:
                    SetNavigationFragment(Resource.Id.nav_main_farming);
                    break;
                case Resource.Id.nav_main_resin:
                    SetNavigationFragment(Resource.Id.nav_main_resin);
                    break;
                case Resource.Id.nav_main_banners:
                    SetNavigationFragment(Resource.Id.nav_main_banners);
                    break;
                case Resource.Id.nav_main_character_builds:
                    SetNavigationFragment(Resource.Id.nav_main_character_builds);
                    break;
                case Resource.Id.nav_main_character_builds_list:
                    Launch.Activity<CharacterBuildsActivity, string>(this, KeyValuePair.Create("Title", "Choose Character"));
                    break;
                case Resource.Id.nav_main_party_manager:
                    Launch.Activity<PartyManagerActivity>(this);
                    break;
                case Resource.Id.nav_main_inventory:
                    Launch.Activity<InventoryActivity>(this);
                    break;
                case Resource.Id.nav_main_activity:
                    SetNavigationFragment(Resource.Id.nav_main_activity);
                    break;
                // Notifications and customization share a case and pass their own id straight
                // through.
                case Resource.Id.nav_notifications:
                case Resource.Id.nav_customization:
                    SetNavigationFragment(menuItem.ItemId);
                    break;
                case Resource.Id.nav_main_calculator:
                    Launch.Activity<CalculatorActivity>(this);
                    break;
                case Resource.Id.nav_main_map:
                    Launch.Activity<MapActivity>(this);
                    break;
                case Resource.Id.nav_main_open_hoyo_daily:
                    Launch.Activity(this, IntentFactory.DailyCheckIn(this));
                    break;
                case Resource.Id.nav_main_browse_characters:
                    Launch.Activity<EntityDatabaseActivity, string>(this,
                        KeyValuePair.Create("Type Of Entity", "Character"),
                        KeyValuePair.Create("Title", "Characters"));
                    break;
                case Resource.Id.nav_main_browse_weapons:
                    Launch.Activity<EntityDatabaseActivity, string>(this,
                        KeyValuePair.Create("Type Of Entity", "Weapon"),
                        KeyValuePair.Create("Title", "Weapons"));
                    break;
                case Resource.Id.nav_main_browse_artifacts:
                    Launch.Activity<EntityDatabaseActivity, string>(this,
                        KeyValuePair.Create("Type Of Entity", "Artifact"),
                        KeyValuePair.Create("Title", "Artifacts"));
                    break;
                case Resource.Id.nav_main_browse_materials:
                    Launch.Activity<EntityDatabaseActivity, string>(this,
                        KeyValuePair.Create("Type Of Entity", "Material"),
                        KeyValuePair.Create("Title", "Materials"));
                    break;
                case Resource.Id.nav_main_browse_domains:
                    Launch.Activity<EntityDatabaseActivity, string>(this,
                        KeyValuePair.Create("Type Of Entity", "Domain"),
                        KeyValuePair.Create("Title", "Domains"));
                    break;
                case Resource.Id.nav_main_browse_enemies:
                    Launch.Activity<EntityDatabaseActivity, string>(this,
                        KeyValuePair.Create("Type Of Entity", "Enemy"),
                        KeyValuePair.Create("Title", "Enemies"));
                    break;
                case Resource.Id.nav_main_browse_elements:
                    // The element screen always opens on Anemo.
                    Launch.Activity<ElementActivity, string>(this,
                        KeyValuePair.Create("Element", nameof(Element.Anemo)));
                    break;
                case Resource.Id.nav_main_feedback:
                    SendFeedback();
                    break;
                 case Resource.Id.nav_main_change_log:
                    Launch.Activity<ChangeLogActivity>(this);
                    break;
                case Resource.Id.nav_main_privacy:
                    Launch.Activity<PrivacyActivity>(this);
                    break;
                case Resource.Id.nav_main_about:
                    Launch.Activity<AboutActivity>(this);
                    break;
                default:
                    return false;
            }

            // Haptic click feedback
            _navigationView.HapticFeedback();

            return true;
        }

        private void GameTracker_OnClick()
        {
            // The tracker dialog takes the same namecard and round icon that the nav header uses,
            // read from settings with the database.
            int namecard = AppSettings.GetNavHeaderNamecard(Database);
            RoundIconBackground navIcon = AppSettings.GetNavHeaderIcon(Database);

            // Open tracker
            var dialog = GameTrackerDialog.CreateInstance(navIcon.Icon, navIcon.Background, namecard);
            dialog.Exit += Dialog_Exit;
            dialog.Show(this);

            // Local handler that unsubscribes itself, so it runs once per dialog;
            // DismissAllowingStateLoss also dismisses after the activity state has been saved,
            // where a plain dismiss would throw.
            void Dialog_Exit()
            {
                dialog.Exit -= Dialog_Exit;
                dialog.DismissAllowingStateLoss();
            }
        }

        private void SendFeedback()
        {
            // Does nothing if a feedback dialog is already showing, so repeated taps don't stack
            // dialogs.
            if (DialogManager.IsActive<FeedbackDialog>(this)) return;

            var dialog = FeedbackDialog.CreateInstance();
            dialog.Exit += Dialog_Exit;
            dialog.Show(this);

            void Dialog_Exit()
            {
                dialog.Exit -= Dialog_Exit;
                dialog.DismissAllowingStateLoss();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The drawer toggle consumes the toolbar home button first.
            if (_drawerToggle.OnOptionsItemSelected(item))
            {
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            if (_drawerLayout.IsDrawerOpen(GravityCompat.Start))
            {
                CloseDrawer();
                return;
            }

            // A press at 10000 ms followed by one at 11500 exits, since 12000 > 11500; a second
            // press at 12500 only shows the toast.
            if (_backPressedUnix + 2000 > DateTimeOffset.Now.ToUnixTimeMilliseconds())
                base.OnBackPressed();
            else
                Toast.MakeText(this, @"Back again to exit...", ToastLength.Short)?.Show();

            // The timestamp is refreshed on every press, so after a toast the next two-second
            // window starts from this press.
            _backPressedUnix = DateTimeOffset.Now.ToUnixTimeMilliseconds();
        }
    }
}
