/*
 * Shows a character talent's preview animations one at a time in a WebView inside an expanded
 * bottom sheet, with previous and next buttons and an "n/total" counter. The URLs, talent name and
 * talent type travel through the arguments. OnViewCreated configures the WebView to cache into a
 * gifs folder under the app's storage, wires the buttons and WebClient events, and then loads the
 * first URL. The WebClient's loading events switch the visibility of the WebView, progress spinner
 * and error text. _current indexes _urls, and UpdateView keeps it in range by disabling the button
 * at each end.
 */
using Android.OS;
using Android.Views;
using Android.Webkit;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Extensions;
using GenshinAssistant.Network;
using GenshinAssistant.Persistance;
using GenshinAssistant.Views.Dialogs.Abstract;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.Button;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Widget;

namespace GenshinAssistant.Views.Dialogs.Other
{
    internal class PreviewDialog : BaseDialogHeaderBottomSheet
    {
        public static PreviewDialog CreateInstance(AppDomain.Models.Entities.Character character, AppDomain.Models.Talents.Talent talent)
        {
            var dialog = new PreviewDialog();

            var bundle = new Bundle();
            bundle.PutInt("Layout", Resource.Layout.dialog_preview);
            bundle.PutInt("Icon", Resource.Drawable.fischl_preview);
            bundle.PutString("Title", $"{character.Name}'s Talent Preview");
            bundle.PutStringArray("Talents", talent.PreviewGIFs.ToArray());
            bundle.PutString("Talent", talent.Name);
            bundle.PutString("Type", talent.Type);

            dialog.Arguments = bundle;

            return dialog;
        }

        private WebView _webview;
        private WebClient _webviewClient;

        private MaterialButton _buttonPrevious;
        private MaterialButton _buttonNext;
        private TextView _textviewError;
        private TextView _textviewTalentIndex;

        private string _talent;
        private string _type;
        private List<string> _urls;

        /// <summary>
        /// Index into _urls of the animation being shown, starting at the first.
        /// </summary>
        private int _current = 0;

        protected override int GetBottomSheetBehaviour()
        {
            return BottomSheetBehavior.StateExpanded;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _talent = Arguments.GetString("Talent");
            _type = Arguments.GetString("Type");
            _urls = Arguments.GetStringArray("Talents").ToList();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            this.SetContentView(view, Resource.Id.container);

            this.HideContentContainer(false);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _webview = view.FindViewById<WebView>(Resource.Id.webview_view);
            _webview.Settings.CacheMode = CacheModes.Default;
            _webview.Settings.UseWideViewPort = true;
            _webview.Settings.LoadWithOverviewMode = true;
            _webview.Settings.JavaScriptEnabled = true;
            _webview.Settings.DomStorageEnabled = true;

            // CacheElseNetwork serves a cached copy whenever one exists, even if expired, and goes
            // to the network only when nothing is cached.
            _webview.Settings.CacheMode = CacheModes.CacheElseNetwork;
            _webview.Settings.SetAppCacheEnabled(true);

            // The gifs folder is created first if absent, so the app cache path set below points
            // at an existing directory.
            if (!Directory.Exists(Path.Combine(DataStorage.GetFilePath("cache"), "gifs")))
                Directory.CreateDirectory(Path.Combine(DataStorage.GetFilePath("cache"), "gifs"));

            _webview.Settings.SetAppCachePath(Path.Combine(DataStorage.GetFilePath("cache"), "gifs"));
            _webview.Settings.SetRenderPriority(WebSettings.RenderPriority.High);

            // The client is kept in a field so that RegisterEvents and UnregisterEvents can attach
            // and detach its loading events.
            _webview.SetWebViewClient(_webviewClient = new WebClient(request => false));

            _textviewError = view.FindViewById<TextView>(Resource.Id.textview_error).ToFont();

            view.FindViewById<TextView>(Resource.Id.textview_talent_title).SetText(_talent).ToFont();
            view.FindViewById<TextView>(Resource.Id.textview_talent_type).SetText(_type).ToFont();

            _textviewTalentIndex = view.FindViewById<TextView>(Resource.Id.textview_talent_index).ToFont();

            _buttonPrevious = view.FindViewById<MaterialButton>(Resource.Id.button_previous).ToFont();
            _buttonNext = view.FindViewById<MaterialButton>(Resource.Id.button_next).ToFont();

            // Events are attached before Play, so the loading events for the first URL are caught.
            RegisterEvents();

            UpdateView();

            this.ShowContentContainer(true);

            Play();
        }

        private void RegisterEvents()
        {
            _buttonPrevious.Click += ButtonPrevious_OnClick;
            _buttonNext.Click += ButtonNext_OnClick;

            _webviewClient.Error += Client_OnError;
            _webviewClient.PageLoadingStarted += Client_OnPageLoadingStarted;
            _webviewClient.PageLoadingFinished += Client_OnPageLoadingFinished;
        }

        private void UnregisterEvents()
        {
            _buttonPrevious.Click -= ButtonPrevious_OnClick;
            _buttonNext.Click -= ButtonNext_OnClick;

            _webviewClient.Error -= Client_OnError;
            _webviewClient.PageLoadingStarted -= Client_OnPageLoadingStarted;
            _webviewClient.PageLoadingFinished -= Client_OnPageLoadingFinished;
        }

        private void UpdateView()
        {
            // With a single URL both buttons are hidden; with three URLs, index 0 disables
            // previous and shows "1/3", and index 2 disables next and shows "3/3".
            _buttonPrevious.SetVisible(_urls.Count > 1);
            _buttonNext.SetVisible(_urls.Count > 1);

            _buttonPrevious.SetEnabled(_current != 0);
            _buttonNext.SetEnabled(_current != _urls.Count - 1);

            _textviewTalentIndex.SetText($"{_current + 1}/{_urls.Count}");
        }

        private void Play()
        {
            // Loads whatever URL _current points at, so _current has to be a valid index when this
            // runs.
            _webview.LoadUrl(_urls[_current]);
        }

        private void Client_OnPageLoadingStarted()
        {
            // The WebView becomes invisible while loading, keeping its space in the layout, and
            // the spinner takes its place.
            _webview.SetVisible(false, ViewStates.Invisible);
            this.ProgressSpinner.SetVisible(true, ViewStates.Invisible);
        }

        private void Client_OnPageLoadingFinished(bool successful)
        {
            // After a failed load the WebView stays hidden and the error text appears; the spinner
            // is hidden either way.
            _webview.SetVisible(successful, ViewStates.Invisible);

            this.ProgressSpinner.SetVisible(false, ViewStates.Invisible);

            _textviewError.SetVisible(!successful, ViewStates.Invisible);
        }

        /// <summary>
        /// Only the message and the WebView are changed here; whether the error text is visible is
        /// left to Client_OnPageLoadingFinished.
        /// </summary>
        private void Client_OnError(string error)
        {
            _textviewError.SetText(error);

            this._webview.SetVisible(false, ViewStates.Invisible);
        }

        private void ButtonNext_OnClick(object sender, EventArgs e)
        {
            (sender as View).HapticFeedback();

            // Next moves one step forward; it can only be tapped while _current is below the last
            // index, because UpdateView disables it there.
            _current++;

            Play();
            UpdateView();
        }

        private void ButtonPrevious_OnClick(object sender, EventArgs e)
        {
            (sender as View).HapticFeedback();

            // Previous does UpdateView before Play while next does the reverse; both methods only
            // read _current after the change, so the order gives the same result.
            _current--;

            UpdateView();
            Play();
        }

        public override void OnDestroyView()
        {
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
