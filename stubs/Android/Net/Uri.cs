// Stand-in for Mono.Android: Android.Net.Uri, a parsed address kept as its text.
namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly string _text;

        private Uri(string text)
        {
            _text = text;
        }

        public string Host => System.Uri.TryCreate(_text, UriKind.Absolute, out var uri) ? uri.Host : null;

        public string Path => System.Uri.TryCreate(_text, UriKind.Absolute, out var uri) ? uri.LocalPath : _text;

        /// <summary>
        /// A null text is kept here; Android throws when given null.
        /// </summary>
        public static Uri Parse(string uriString) => new Uri(uriString);

        internal static Uri FromFile(string path) => new Uri(new System.Uri(System.IO.Path.GetFullPath(path)).AbsoluteUri);

        public override string ToString() => _text;
    }
}
