/*
 * Shows the app's about screen: a version line, support links, HTML credits and a disclaimer, each
 * text view run through the shared font helper. OnCreate inflates the layout, fills the views and
 * then attaches the only interactive handler, a click on the Discord card that opens the
 * configured link in whatever app handles a view intent.
 */
using System;

using Android.App;
using Android.OS;
using Android.Content;
using Android.Widget;

using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Models.Other;

using GenshinAssistant.Extensions;

using Uri = Android.Net.Uri;
using View = Android.Views.View;

using Math = Java.Lang.Math;
using GenshinAssistant.Enums;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    class AboutActivity : BaseActivity
    {
        private View _buttonDiscord;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout goes into the base activity's container, so views can only be looked up
            // after this call.
            SetContentView(Resource.Layout.content_about, Resource.Id.AboutContainer);

            SetToolbarTitle(Resource.String.about);

            // Views must be found before RegisterEvents, because the Discord card field is first
            // assigned in InitializeViews.
            InitializeViews();

            RegisterEvents();
        }

        private void InitializeViews()
        {
            // App
            FindViewById<TextView>(Resource.Id.AppInfo_Textview)
                .SetText($"Genshin Assistant\nVersion {App.Version}\nby Sollanex")
                .ToFont();

            // Support
            FindViewById(Resource.Id.Support_Header_Divider_Textview).SetTitleDivider("Support");
            FindViewById<TextView>(Resource.Id.Support_Discord_Textview).ToFont();
            FindViewById<TextView>(Resource.Id.Support_Telegram_Textview).ToFont();
            FindViewById<TextView>(Resource.Id.Support_Youtube_Textview).ToFont();

            // Credits
            FindViewById(Resource.Id.Credits_Header_Divider_Textview).SetTitleDivider("Credits");
            FindViewById<TextView>(Resource.Id.Credits_Textview)
                .SetHtmlText(GetString(Resource.String.credits))
                .ToFont();

            // Disclaimers
            FindViewById(Resource.Id.Disclaimer_Header_Divider_Textview).SetTitleDivider("Disclaimers");
            FindViewById<TextView>(Resource.Id.Disclaimer_Textview)
                .SetText(Disclaimers.AboutDisclaimer)
                .ToFont();

            // Only the Discord card gets a click handler; the Telegram and YouTube text views are
            // styled but not wired here.
            _buttonDiscord = FindViewById(Resource.Id.Discord_CardView);
        }

        protected override void RegisterEvents()
        {
            _buttonDiscord.Click += Discord_OnClick;
        }

        protected override void UnregisterEvents()
        {
            // Detaches the handler attached in RegisterEvents, so the card no longer reacts after
            // the base class unregisters.
            _buttonDiscord.Click -= Discord_OnClick;
        }

        private void Discord_OnClick(object sender, EventArgs e)
        {
            _buttonDiscord.HapticFeedback();
            // The URL comes from a string resource; Intent.ActionView lets the system pick the
            // browser or app that handles it.
            Intent intent = new Intent(Intent.ActionView, Uri.Parse(Resources.GetString(Resource.String.links_website_discord)));
            StartActivity(intent);
        }
    }
}
