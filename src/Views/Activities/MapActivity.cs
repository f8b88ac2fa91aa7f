/*
 * Shows the game map in a WebView, opening at a location chosen by the intent or at a blank map.
 * Page-load and error events from the WebClient switch between the spinner, the WebView and an
 * error text. The options menu refreshes the page, toggles full screen or opens the page in a
 * browser, and the floating button opens a MapDialog that can restore a saved snapshot or leave
 * full screen. Back steps through WebView history before asking to leave. The _isFullScreen flag
 * is shared by all of these paths, so every dialog that closes hides the system UI again while
 * full screen is on.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.Fragment.App;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Models.Map;
using GenshinAssistant.Network;
using GenshinAssistant.Persistance;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Alerts;
using GenshinAssistant.Views.Dialogs.Map;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Sensor, UiOptions = UiOptions.SplitActionBarWhenNarrow)]
    class MapActivity : BaseActivity
    {
        #region Fields

        //View access
        private WebView _webview;
        /// <summary>
        /// Kept as a field so its events can be subscribed in RegisterEvents and unsubscribed in
        /// UnregisterEvents.
        /// </summary>
        private WebClient _webviewClient;
        private ChromeClient _webChromeClient;
        private TextView _textviewError;
        private ViewGroup _buttonMapOptions;

        //Non-view access
        private bool _isFullScreen;

        #endregion

        #region Lifecycle

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_map, Resource.Id.rootView);

            SetToolbarTitle(Resource.String.MapActivityTitle);
            // The content stays hidden until the views are set up and the first URL has been
            // requested.
            HideContentContainer(false);

            InitializeViews();

            CheckIntent();

            ShowContentContainer();

            // Runs after the content is shown, so the disclaimer dialog appears over the loaded
            // layout.
            OneTimeDialogManager.Instance.MapDisclaimerDialog(this);
        }
        #endregion

        #region Methods

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.activity_map_options, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Window?.DecorView?.HapticFeedback();
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    {
                        Window?.DecorView?.HapticFeedback();
                        OnBack();
                        return true;
                    }
                case Resource.Id.item_map_option_refresh:
                    {
                        // Reloads the current page, or the blank map if no page is loaded yet,
                        // then runs a script that forces a reload in the page.
                        _webview.LoadUrl(_webview.Url ?? MapManager.BlankMapURL);
                        _webview.LoadUrl("javascript:window.location.reload( true )");
                        return true;
                    }
                case Resource.Id.item_map_option_fullscreen:
                    {
                        ToggleFullScreen();
                        return true;
                    }
                case Resource.Id.item_map_option_browser:
                    {
                        LaunchInBrowser();
                        return true;
                    }
            }
            return base.OnOptionsItemSelected(item);
        }

        private void LaunchInBrowser()
        {
            // Finishes this activity before starting the browser; the NewTask flag opens the page
            // in its own task.
            Finish();
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(_webview.Url));
            intent.SetFlags(ActivityFlags.NewTask);
            StartActivity(intent);
        }

        private void InitializeViews()
        {
            SupportActionBar.SetShowHideAnimationEnabled(true);

            _webview = FindViewById<WebView>(Resource.Id.webview);
            _textviewError = FindViewById<TextView>(Resource.Id.textview_map_error).ToFont();
            _buttonMapOptions = FindViewById<ViewGroup>(Resource.Id.floatingbutton_map_options);

            _webview.Settings.JavaScriptEnabled = true;
            _webview.Settings.DomStorageEnabled = true;
            _webview.Settings.SetRenderPriority(WebSettings.RenderPriority.High);
            _webview.Settings.UseWideViewPort = true;

            // The predicate is true for any request whose host does not contain "webstatic", and
            // false for hosts that do.
            _webview.SetWebViewClient(_webviewClient = new WebClient(
                (request) =>
                {
                    return !request.Url.Host.Contains("webstatic");
                }));
            // Stored so the client stays referenced for as long as the WebView uses it.
            _webview.SetWebChromeClient(_webChromeClient = new ChromeClient());

            // Must run after both clients are assigned, because it subscribes to _webviewClient's
            // events.
            RegisterEvents();
        }

        private void CheckIntent()
        {
            var intentBundle = Intent?.GetBundleExtra("Bundle");
            // A missing intent or bundle leaves mapLocation null, which falls through to the
            // default case and loads the blank map.
            var mapLocation = intentBundle?.GetString("Map");
            MapLocation location;
            switch (mapLocation)
            {
                case "Reward Source":
                    {
                        // A missing name becomes an empty string rather than null before the
                        // location lookup.
                        string rewardName = intentBundle.GetString("Reward Source", string.Empty);
                        location = MapManager.GetRewardSourceLocation(rewardName);
                        break;
                    }
                case "Item":
                    {
                        string itemName = intentBundle.GetString("Item", string.Empty);
                        location = MapManager.GetItemLocation(itemName);
                        break;
                    }
                default:
                    {
                        GoToMapPoint(MapManager.BlankMapURL);
                        return;
                    }
            }

            // The extra is removed once it has been used, so a later read of this intent finds no
            // bundle and takes the default path.
            Intent.RemoveExtra("Bundle");
            GoToMapPoint(GetMapLocationUrl(location));
        }

        protected override void RegisterEvents()
        {
            _webviewClient.PageLoadingStarted += Client_OnPageLoadingStarted;
            _webviewClient.PageLoadingFinished += Client_OnPageLoadingFinished;
            _webviewClient.OverrideUrlLoading += Client_OnOverrideUrlLoading;
            _webviewClient.Error += Client_OnError;
            _buttonMapOptions.Click += ButtonMapOptions_OnClick;
        }

        protected override void UnregisterEvents()
        {
            _webviewClient.PageLoadingStarted -= Client_OnPageLoadingStarted;
            _webviewClient.PageLoadingFinished -= Client_OnPageLoadingFinished;
            _webviewClient.OverrideUrlLoading -= Client_OnOverrideUrlLoading;
            _webviewClient.Error -= Client_OnError;
            _buttonMapOptions.Click -= ButtonMapOptions_OnClick;
        }

        private string GetMapLocationUrl(MapLocation location)
        {
            // The map name becomes the path and the location's string form becomes the query; for
            // example, a Map of "teyvat" and a location string of "x=1" gives BaseMapURL +
            // "teyvat?x=1".
            return MapManager.BaseMapURL + $"{location.Map}?{location}";
        }

        private void GoToMapPoint(string locationURL)
        {
            // A null, empty or whitespace URL falls back to the blank map.
            var webURL = String.IsNullOrWhiteSpace(locationURL) ? MapManager.BlankMapURL : locationURL;
            _webview.LoadUrl(webURL);
            // A javascript: URL runs the script in the page that was just loaded, forcing a reload
            // of that page.
            _webview.LoadUrl("javascript:window.location.reload( true )");
        }

        private void Client_OnError(string error)
        {
            // Only an error whose text exactly matches this message changes the screen; any other
            // error text is ignored here.
            if (error == "Error: No Internet Connection.\nReconnect and try again.")
            {
                _textviewError.SetText(error);
                // Invisible keeps the WebView's layout space while the error text is shown.
                _webview.SetVisible(false, ViewStates.Invisible);
            }
        }

        private void Client_OnOverrideUrlLoading(Android.Net.Uri uri)
        {
            // The target URI is captured by the local handlers below, so each redirect gets its
            // own dialog and handlers.
            var dialog = ConfirmationDialog.CreateInstance(
                    "Leaving Genshin Assistant...",
                    "You are being redirected \ud83d\ude32!\nDo you want to leave the app and launch a browser?",
                    false
                );

            dialog.Confirm += Dialog_OnConfirm_Launch;
            dialog.Exit += Dialog_OnExit;

            dialog.Show(this);

            // Both handlers are removed before dismissing, so the dialog holds no references back
            // to this activity.
            void Dialog_OnExit()
            {
                dialog.Confirm -= Dialog_OnConfirm_Launch;
                dialog.Exit -= Dialog_OnExit;

                dialog.DismissAllowingStateLoss();

                // Puts full screen back after the dialog closes, if full screen is still on.
                if (_isFullScreen)
                {
                    this.HideSystemUI();
                }
            }

            void Dialog_OnConfirm_Launch()
            {
                var intent = new Intent(Intent.ActionView);
                intent.SetData(uri);
                StartActivity(intent);

                // Closing through InvokeOnExit runs Dialog_OnExit, which unsubscribes the handlers
                // and dismisses the dialog after the browser intent is started.
                dialog.InvokeOnExit();
            }
        }

        private void ToggleFullScreen()
        {
            try
            {
                // The flag is flipped first, so the call shows the system UI when leaving full
                // screen and hides it when entering.
                _isFullScreen = !_isFullScreen;
                this.ShowOrHideSystemUI(!_isFullScreen);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException<MapActivity>(nameof(ToggleFullScreen), ex);
            }
        }

        private void Client_OnPageLoadingStarted()
        {
            // Each page start shows the spinner; it is hidden again when loading finishes, whether
            // it worked or not.
            ShowProgressSpinner(false);
        }

        private void Client_OnPageLoadingFinished(bool successful)
        {
            // A failed load hides the WebView but keeps its space, and shows the error text; a
            // successful load collapses the error text (Gone).
            _webview.SetVisible(successful, ViewStates.Invisible);
            _textviewError.SetVisible(!successful, ViewStates.Gone);

            HideProgressSpinner(false);
        }

        private void ButtonMapOptions_OnClick(object sender, EventArgs e)
        {
            // A second tap while a MapDialog is already open does nothing, so only one dialog is
            // open at a time.
            if (DialogManager.IsActive<MapDialog>(this)) { return; }
            (sender as View).HapticFeedback();

            // The dialog gets the current URL and full-screen state when it opens.
            var dialog = MapDialog.CreateInstance(_webview.Url, _isFullScreen);

            dialog.Exit += Dialog_OnExit;
            dialog.RestoreSnapshot += Dialog_OnRestoreSnapshot;
            dialog.ExitFullscreen += Dialog_OnExitFullscreen;

            dialog.Show(this);

            void Dialog_OnExitFullscreen()
            {
                // The flag is cleared here, so Dialog_OnExit does not hide the system UI again
                // when the dialog closes.
                this.ShowSystemUI();
                _isFullScreen = false;
            }

            void Dialog_OnRestoreSnapshot(MapSnapshot snapshot)
            {
                // The dialog closes first; a null snapshot or a blank snapshot URL then loads the
                // blank map.
                dialog.InvokeOnExit();
                GoToMapPoint(String.IsNullOrWhiteSpace(snapshot?.URL) ? MapManager.BlankMapURL : snapshot.URL);
            }

            void Dialog_OnExit()
            {
                dialog.Exit -= Dialog_OnExit;
                dialog.RestoreSnapshot -= Dialog_OnRestoreSnapshot;
                dialog.ExitFullscreen -= Dialog_OnExitFullscreen;

                dialog.DismissAllowingStateLoss();

                if (_isFullScreen)
                {
                    this.HideSystemUI();
                }
            }
        }

        public override void OnBackPressed()
        {
            // Back goes through the WebView's page history first; the exit confirmation only
            // appears once there is no page to go back to.
            if (_webview.CanGoBack())
            {
                _webview.GoBack();
            }
            else
            {
                OnBack();
            }
        }

        private void OnBack()
        {
            var dialog = ConfirmationDialog.CreateInstance(
                    "Map",
                    "Do you want to exit the map?",
                    false
                );

            dialog.Confirm += Dialog_OnConfirm;
            dialog.Exit += Dialog_OnExit;

            dialog.Show(this);

            void Dialog_OnExit()
            {
                dialog.Confirm += Dialog_OnConfirm;
                dialog.Exit += Dialog_OnExit;

                dialog.DismissAllowingStateLoss();

                if (_isFullScreen)
                {
                    this.HideSystemUI();
                }
            }

            // Removes both handlers, closes the dialog through InvokeOnExit, and then finishes the
            // activity.
            void Dialog_OnConfirm()
            {
                dialog.Confirm -= Dialog_OnConfirm;
                dialog.Exit -= Dialog_OnExit;

                dialog.InvokeOnExit();
                Finish();
            }
        }

        #endregion
    }
}
