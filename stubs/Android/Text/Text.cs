// Stand-in for Mono.Android: Android.Text (ISpanned, SpannableString, Html, the text-change event arguments) and
// Android.Text.Style.ForegroundColorSpan.
namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence
    {
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

}

namespace Android.Text
{
    /// <summary>Text from HTML: the tags dropped, line breaks and paragraphs kept as new lines, entities decoded.</summary>
    public class SpannedString : Java.Lang.Object, ISpanned
    {
        private readonly string _text;

        public SpannedString(string text)
        {
            _text = text ?? string.Empty;
        }

        public override string ToString() => _text;
    }

    public class SpannableString : SpannedString
    {
        public SpannableString(string source) : base(source)
        {
        }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
        }
    }

    [Flags]
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
        InclusiveExclusive = 17,
        InclusiveInclusive = 18
    }

    public static class Html
    {
        /// <summary>The text of HTML as Android shows it: runs of white space are one space, a line break a new line,
        /// a paragraph (p, div, headings, list items) starts after a blank line; other tags go and entities are decoded.</summary>
        public static ISpanned FromHtml(string source)
        {
            var text = new System.Text.StringBuilder();
            foreach (System.Text.RegularExpressions.Match part in System.Text.RegularExpressions.Regex.Matches(source ?? string.Empty, @"<(/?)(\w+)[^>]*>|[^<]+|<"))
            {
                if (!part.Groups[2].Success)
                {
                    var words = System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(part.Value, @"\s+", " "));
                    text.Append(text.Length == 0 || text[^1] == '\n' ? words.TrimStart(' ') : words);
                    continue;
                }
                switch (part.Groups[2].Value.ToLowerInvariant())
                {
                    case "br":
                        text.Append('\n');
                        break;
                    case "p":
                    case "div":
                    case "li":
                    case "ul":
                    case "h1":
                    case "h2":
                    case "h3":
                    case "h4":
                    case "h5":
                    case "h6":
                        if (text.Length > 0 && text[^1] != '\n')
                        {
                            text.Append("\n\n");
                        }
                        else if (text.Length > 1 && text[^2] != '\n')
                        {
                            text.Append('\n');
                        }
                        break;
                }
            }
            return new SpannedString(text.ToString());
        }
    }
}

namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Android.Graphics.Color color)
        {
            ForegroundColor = color;
        }

        public Android.Graphics.Color ForegroundColor { get; }
    }
}
