// Stand-in for Mono.Android: Android.Text (ITextWatcher, IEditable, ISpanned, SpannableString, InputTypes and the
// text-change event arguments).
namespace Android.Text
{
    public interface ITextWatcher
    {
        void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after);
        void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count);
        void AfterTextChanged(IEditable s);
    }

    public interface IEditable : Java.Lang.ICharSequence
    {
    }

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

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        TextFlagMultiLine = 0x20000,
        TextVariationEmailAddress = 0x20,
        TextVariationPersonName = 0x60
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
        public static ISpanned FromHtml(string source)
        {
            var text = System.Text.RegularExpressions.Regex.Replace(source ?? string.Empty, @"<br\s*/?>|</p>|</li>|</h\d>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            text = System.Text.RegularExpressions.Regex.Replace(text, @"<li[^>]*>", "• ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            text = System.Text.RegularExpressions.Regex.Replace(text, "<[^>]+>", string.Empty);
            return new SpannedString(System.Net.WebUtility.HtmlDecode(text).TrimEnd('\n'));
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
