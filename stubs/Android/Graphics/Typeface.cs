// Stand-in for Mono.Android: Android.Graphics.Typeface, a font with its style.
using Android.Content.Res;

namespace Android.Graphics
{
    [Flags]
    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3
    }

    public class Typeface : Java.Lang.Object
    {
        private Typeface(string family, TypefaceStyle style)
        {
            Family = family;
            Style = style;
        }

        public string Family { get; }
        public TypefaceStyle Style { get; }
        public bool IsBold => Style.HasFlag(TypefaceStyle.Bold);
        public bool IsItalic => Style.HasFlag(TypefaceStyle.Italic);

        public static Typeface Default { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);

        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            // No font file is read or checked; the asset path just becomes the family name.
            return new Typeface(path, TypefaceStyle.Normal);
        }

        public static Typeface Create(Typeface family, TypefaceStyle style)
        {
            return new Typeface((family ?? Default).Family, style);
        }
    }
}
