/*
 * Passes page-load progress from a WebView to subscribers through an event carrying the progress
 * value. Icon and title callbacks are overridden but only call the base behaviour.
 */
using Android.Graphics;
using Android.Webkit;

using System;
using System.Diagnostics.CodeAnalysis;

namespace GenshinAssistant.Network
{
    internal class ChromeClient : WebChromeClient
    {
        /// <summary>
        /// Raised with the progress number WebView supplies; with no subscribers the update is
        /// dropped.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Antiquated XAML code pattern.")]
        public event Action<int>? ProgressChanged;

        /// <summary>
        /// The view argument is not forwarded; subscribers get the number only.
        /// </summary>
        public override void OnProgressChanged(WebView? view, int newProgress)
        {
            ProgressChanged?.Invoke(newProgress);
        }

        public override void OnReceivedIcon(WebView? view, Bitmap? icon)
        {
            base.OnReceivedIcon(view, icon);
        }

        public override void OnReceivedTitle(WebView? view, string? title)
        {
            base.OnReceivedTitle(view, title);
        }
    }
}
