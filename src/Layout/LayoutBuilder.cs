/*
 * Builds small views through an AsyncInflater: a card button with text and icon, a rarity card
 * with an optional label, a styled text view and a material button with a start icon. Each helper
 * inflates a layout resource into the given container, binds its data and returns the view; adding
 * it to the parent is left to the caller. Only the button helper catches errors.
 */
using System;
using System.Threading.Tasks;

using Android.Graphics;
using Android.Views;

using Google.Android.Material.Button;

using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.Extensions;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views;
using GenshinAssistant.Views.Wrappers;

using View = Android.Views.View;

using static Android.Widget.TextView;

using TextView = Android.Widget.TextView;
using ImageView = Android.Widget.ImageView;

namespace GenshinAssistant.Layout
{
    /// <summary>
    /// Class containing helper methods related to the creation of views.
    /// </summary>
    internal class LayoutBuilder
    {
        /// <summary>
        /// Inflates the card button layout. The text is set in bold through the font extension, and
        /// the icon is set as an image resource id.
        /// </summary>
        public static async Task<View> GetCardButton(AsyncInflater inflater, ViewGroup container, string text, int icon)
        {
            // create layout
            View layout = await inflater.InflateAsync<View>(Resource.Layout.widget_button_card, container);

            // bind
            layout.FindViewById<TextView>(Resource.Id.item_text)
                .SetText(text)
                .ToFont(TypefaceStyle.Bold);
            layout.FindViewById<ImageView>(Resource.Id.item_image)
                .SetImageResource(icon);

            // return
            return layout;
        }

        /// <summary>
        /// The label is optional. With a null label the card keeps whatever CreateAsync gave it;
        /// otherwise SetLabel overwrites it.
        /// </summary>
        public static async Task<RarityCardView> GetRarityCardView(AsyncInflater inflater, ViewGroup container, IRarity entity, string? label)
        {
            RarityCardView layout = await RarityCardView.CreateAsync(inflater, container, entity);
            if (label != null)
                layout.SetLabel(label);
            return layout;
        }

        /// <summary>
        /// The style defaults to Normal, so callers that omit it get the regular weight from the
        /// font extension.
        /// </summary>
        public static async Task<TextView> GetTextView(AsyncInflater inflater, ViewGroup container, string text, TypefaceStyle style = TypefaceStyle.Normal)
        {
            // create layout
            TextView layout = await inflater.InflateAsync<TextView>(Resource.Layout.widget_text, container);

            // bind
            layout.SetText(text)
                .ToFont(style);

            // return
            return layout;
        }

        /// <summary>
        /// The icon is placed at the start side (relative, so it mirrors in right-to-left layouts).
        /// The zeros for top, end and bottom mean no drawable there.
        /// </summary>
        public static async Task<MaterialButton> GetButton(AsyncInflater inflater, ViewGroup container, string text, int icon)
        {
            // create layout
            MaterialButton layout = await inflater.InflateAsync<MaterialButton>(Resource.Layout.widget_button, container);

            // bind
            layout.SetText(text);
            
            // If setting the icon throws, for example for a bad resource id, the error goes to
            // ExceptionManager. The button is still returned with its text but without an icon.
            try
            {
                // start icon
                layout.SetCompoundDrawablesRelativeWithIntrinsicBounds(icon, 0, 0, 0);
            }
            catch (Exception e)
            {
                ExceptionManager.Instance.HandleException<LayoutBuilder>(nameof(GetButton), e);
            }

            // return
            return layout;
        }
    }
}
