// Stand-in for Mono.Android: Android.Webkit (WebView, WebViewClient, WebChromeClient, WebSettings, requests and
// errors). The phone shows no web pages: a WebView records the URL it is asked to load (StandIn.Phone.WebPages) and
// tells its clients the page started and finished loading; a link the user follows asks the client first.
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public enum CacheModes
    {
        Default = -1,
        CacheElseNetwork = 1
    }

    public enum ClientError
    {
        HostLookup = -2
    }

    public class WebSettings : Java.Lang.Object
    {
        public enum RenderPriority
        {
            High = 1
        }

        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public CacheModes CacheMode { get; set; } = CacheModes.Default;
        public bool AppCacheEnabled { get; private set; }
        public string AppCachePath { get; private set; }

        public void SetAppCacheEnabled(bool flag) => AppCacheEnabled = flag;

        public void SetAppCachePath(string appCachePath) => AppCachePath = appCachePath;

        public void SetRenderPriority(RenderPriority priority) { }
    }

    public interface IWebResourceRequest
    {
        Android.Net.Uri Url { get; }
        bool IsForMainFrame { get; }
    }

    internal class WebResourceRequest : Java.Lang.Object, IWebResourceRequest
    {
        public WebResourceRequest(Android.Net.Uri url)
        {
            Url = url;
        }

        public Android.Net.Uri Url { get; }
        /// <summary>
        /// Always true in this stub, even for a followed link, while Android gives false for
        /// requests made from a subframe.
        /// </summary>
        public bool IsForMainFrame => true;
    }

    public class WebResourceError : Java.Lang.Object
    {
        public WebResourceError(ClientError errorCode, string description)
        {
            ErrorCode = errorCode;
            Description = description;
        }

        public ClientError ErrorCode { get; }
        public string Description { get; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => false;
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error) { }
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public virtual void OnProgressChanged(WebView view, int newProgress) { }
        public virtual void OnReceivedIcon(WebView view, Bitmap icon) { }
        public virtual void OnReceivedTitle(WebView view, string title) { }
    }

    public class WebView : ViewGroup
    {
        private WebViewClient _client = new WebViewClient();
        private WebChromeClient _chromeClient = new WebChromeClient();
        private readonly List<string> _history = new List<string>();

        public WebView(Context context) : base(context) { }

        /// <summary>
        /// The attributes are ignored here, while Android applies the ones the layout gives the
        /// WebView.
        /// </summary>
        public WebView(Context context, IAttributeSet attrs) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        public void SetWebViewClient(WebViewClient client) => _client = client ?? new WebViewClient();

        public void SetWebChromeClient(WebChromeClient client) => _chromeClient = client ?? new WebChromeClient();

        // Records the page and lets it "load" on the UI thread: started, 100 %, finished. A javascript: URL runs
        // nothing and loads nothing.
        public void LoadUrl(string url)
        {
            // A javascript: URL is dropped here, while Android runs the script in the current
            // page.
            if (url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            _history.Add(url);
            Show(url);
        }

        // The user follows a link in the page: the client may take it over, else the page loads it.
        public void FollowLink(string url)
        {
            if (!_client.ShouldOverrideUrlLoading(this, new WebResourceRequest(Android.Net.Uri.Parse(url))))
            {
                LoadUrl(url);
            }
        }

        public bool CanGoBack() => _history.Count > 1;

        public void GoBack()
        {
            if (CanGoBack())
            {
                _history.RemoveAt(_history.Count - 1);
                Show(_history[^1]);
            }
        }

        private void Show(string url)
        {
            Url = url;
            StandIn.Phone.LoadUrl(url);
            // Only progress 100 is reported, and no title, icon or error ever arrives, while
            // Android reports these as the real page loads.
            StandIn.Phone.Post(() =>
            {
                _client.OnPageStarted(this, url, null);
                _chromeClient.OnProgressChanged(this, 100);
                _client.OnPageFinished(this, url);
            });
        }
    }
}
