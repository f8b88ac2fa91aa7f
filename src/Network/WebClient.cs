using System;
using System.Diagnostics.CodeAnalysis;

using Android.Graphics;
using Android.Webkit;

using GenshinAssistant.Extensions;

using Uri = Android.Net.Uri;

namespace GenshinAssistant.Network
{
    internal class WebClient : WebViewClient
    {
        /// <summary>
        /// Message used when a main-frame load fails on host lookup.
        /// </summary>
        public const string ERROR_NO_INTERNET = "Error: No Internet Connection.\nReconnect and try again.";

        /// <summary>
        /// True once the current page's main frame has failed. It is cleared on each page start and
        /// read when the page finishes.
        /// </summary>
        private bool _isErrored;
        /// <summary>
        /// Decides per request whether the app handles navigation instead of the WebView.
        /// </summary>
        private readonly Func<IWebResourceRequest?, bool>? _shouldOverrideLoadingCallback;

        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Antiquated XAML code pattern.")]
        public event Action? PageLoadingStarted;

        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Antiquated XAML code pattern.")]
        public event Action<bool>? PageLoadingFinished;

        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Antiquated XAML code pattern.")]
        public event Action<Uri?>? OverrideUrlLoading;

        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Antiquated XAML code pattern.")]
        public event Action<string?>? Error;

        /// <summary>
        /// The callback is required here, but ShouldOverrideUrlLoading still tolerates a null field
        /// by treating it as "do not override".
        /// </summary>
        public WebClient(Func<IWebResourceRequest?, bool> shouldOverrideUrlLoadingCallback)
        {
            _shouldOverrideLoadingCallback = shouldOverrideUrlLoadingCallback;
        }

        /// <summary>
        /// Only main-frame failures mark the page as errored and raise Error. Sub-resource failures
        /// fall through to the base handler alone.
        /// </summary>
        public override void OnReceivedError(WebView? view, IWebResourceRequest? request, WebResourceError? error)
        {
            Console.WriteLine("Webview Received Error: " + error.Description);
            // A null request gives null, which is not equal to false, so an error without a
            // request is handled as a main-frame error.
            if (request?.IsForMainFrame == false)
            {
                base.OnReceivedError(view, request, error);
                return;
            }
            _isErrored = true;

            // A host lookup failure maps to ERROR_NO_INTERNET; every other code becomes "Error: "
            // plus WebView's description.
            Error?.Invoke(error switch
            {
                { ErrorCode: ClientError.HostLookup } => ERROR_NO_INTERNET,

                _ => "Error: " + error.Description,
            });

            base.OnReceivedError(view, request, error);
        }

        /// <summary>
        /// Returning true stops the WebView from loading the URL itself; false lets it load
        /// normally.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView? view, IWebResourceRequest? request)
        {
            // Only a callback result of exactly true takes over. A false result or a null callback
            // lets the load continue.
            if (_shouldOverrideLoadingCallback?.Invoke(request) == true)
            {
                OverrideUrlLoading?.Invoke(request.Url);
                return true;
            }
            return false;

        }
        public override void OnPageStarted(WebView? view, string? url, Bitmap? favicon)
        {
            // The flag is reset here, so an error on one page does not mark the next load as
            // failed.
            _isErrored = false;
            PageLoadingStarted?.InvokeOnMainThread();
            base.OnPageStarted(view, url, favicon);
        }

        public override void OnPageFinished(WebView? view, string? url)
        {
            // Reports success as the inverse of the flag: true if no main-frame error happened
            // since the page started.
            PageLoadingFinished?.InvokeOnMainThread(!_isErrored);
            base.OnPageFinished(view, url);
        }
    }
}
