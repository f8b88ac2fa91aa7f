/*
 * Shows a web page whose title and address come from the launching intent, and hides the page
 * until it first loads successfully. OnCreate validates the intent, builds the web view and its
 * client, then subscribes to the client's events. Those events drive the spinner, the error text,
 * the first fade-in, and a confirmation dialog that can open a link in an outside app.
 * _initialized is the only state shared across loads, so the fade-in runs once.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Network;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Alerts;
using System;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ParentActivity = typeof(MainActivity))]
    internal class WebViewActivity : BaseActivity
    {
        private WebView _webview;
        private WebClient _client;
        private string _url;
        private TextView _textviewError;
        /// <summary>
        /// Set by the first successful page load, so later loads and refreshes don't fade the web
        /// view in again.
        /// </summary>
        private bool _initialized;

        #region Activity Events

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.layout_custom_frame_layout, Resource.Id.frame);

            // CheckIntent must run first because it fills _url, which InitializeViews loads.
            // RegisterEvents must follow InitializeViews because _client is created there.
            if (CheckIntent())
            {
                InitializeViews();
                RegisterEvents();

                OneTimeDialogManager.Instance
                    .DailyCheckInDisclaimerDialog(this);
            }
            else
            {
                Finish();
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_webview, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Window?.DecorView?.HapticFeedback();

            if (item.ItemId == Resource.Id.action_refresh)
            {
                // The current address is loaded again, then a script forces the page to reload as
                // well.
                _webview.LoadUrl(_webview.Url);
                _webview.LoadUrl("javascript:window.location.reload( true )");

                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        #endregion

        private bool CheckIntent()
        {
            if (Intent == null)
                return false;

            // The key is nameof(Title), so the extra must be stored under "Title". The toolbar
            // title is set even when the "URL" extra turns out to be missing.
            var toolbarTitle = Intent.GetStringExtra(nameof(Title));

            if (toolbarTitle.IsEmpty())
                return false;

            SetToolbarTitle(toolbarTitle);

            _url = Intent.GetStringExtra("URL");

            return !_url.IsEmpty();
        }

        #region Views

        private void InitializeViews()
        {
            _textviewError = FindViewById<TextView>(Resource.Id.errorText);
            _webview = FindViewById<WebView>(Resource.Id.frame)
                .SetVisible(false, ViewStates.Gone);

            // The client gets a predicate that is true for every request whose host differs from
            // one fixed host.
            _webview.SetWebViewClient(_client = new WebClient(
                request => request.Url.Host != "webstatic-sea.mihoyo.com"));

            _webview.Settings.JavaScriptEnabled = true;
            _webview.Settings.DomStorageEnabled = true;
            _webview.Settings.SetAppCacheEnabled(false);
            _webview.Settings.SetRenderPriority(WebSettings.RenderPriority.High);
            _webview.LoadUrl(_url);
        }

        #endregion

        #region Events

        protected override void RegisterEvents()
        {
            _client.PageLoadingStarted += Client_OnPageLoadingStarted;
            _client.PageLoadingFinished += Client_OnPageLoadingFinished;
            _client.OverrideUrlLoading += Client_OnOverrideUrlLoading;
            _client.Error += Client_OnError;
        }

        protected override void UnregisterEvents()
        {
            _client.PageLoadingStarted -= Client_OnPageLoadingStarted;
            _client.PageLoadingFinished -= Client_OnPageLoadingFinished;
            _client.OverrideUrlLoading -= Client_OnOverrideUrlLoading;
            _client.Error -= Client_OnError;
        }

        private void Client_OnError(string error)
        {
            // Only this exact message swaps the page for the error text. Any other error string
            // leaves the views unchanged.
            const string expectedError = "Error: No Internet Connection.\nReconnect and try again.";

            if (error == expectedError)
            {
                _textviewError.SetText(error);

                // Invisible rather than Gone, so the web view keeps its place in the layout.
                _webview.SetVisible(false, ViewStates.Invisible);
            }
        }

        private void Client_OnOverrideUrlLoading(Android.Net.Uri uri)
        {
            var dialog = ConfirmationDialog.CreateInstance("Leaving Genshin Assistant...",
                "You are being redirected 😲!\nDo you want to leave the app and launch a browser?",
                false);

            // Opens the address with ACTION_VIEW, letting the system choose an app to handle it,
            // then runs the dialog's exit path.
            void OnConfirm()
            {
                var intent = new Intent(Intent.ActionView);

                intent.SetData(uri);

                this.StartActivity(intent);

                dialog.InvokeOnExit();
            }

            // Removes both handlers before dismissing so the dialog keeps no references to this
            // activity. DismissAllowingStateLoss still works after the activity's state has been
            // saved.
            void OnExit()
            {
                dialog.Confirm -= OnConfirm;

                dialog.Exit -= OnExit;

                dialog.DismissAllowingStateLoss();
            }

            dialog.Confirm += OnConfirm;

            dialog.Exit += OnExit;

            dialog.Show(this);
        }

        private void Client_OnPageLoadingStarted()
        {
            ShowProgressSpinner(false);
        }

        private void Client_OnPageLoadingFinished(bool successful)
        {
            // The error text shows after any failed load and hides again after the next successful
            // one.
            _textviewError.SetVisible(!successful, ViewStates.Gone);
            HideProgressSpinner(false);

            if (_initialized)
                return;

            // A failed first load leaves the web view hidden, so a later successful load can still
            // fade it in.
            if (!successful)
                return;

            _webview.FadeIn(500, 0, ViewStates.Gone);

            _initialized = true;
        }

        #endregion
    }
}
