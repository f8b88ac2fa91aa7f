// Stand-in for Mono.Android: Android.Graphics.Color, an ARGB colour value, and ColorFilter, a tint.
namespace Android.Graphics
{
    public struct Color
    {
        public Color(int argb)
        {
            Argb = argb;
        }

        public Color(byte r, byte g, byte b) : this(255, r, g, b)
        {
        }

        /// <summary>
        /// Alpha comes first here; the Mono.Android constructor with four bytes takes red, green,
        /// blue and then alpha.
        /// </summary>
        public Color(byte a, byte r, byte g, byte b) : this((a << 24) | (r << 16) | (g << 8) | b)
        {
        }

        public int Argb { get; }
        public byte A => (byte)(Argb >> 24);
        public byte R => (byte)(Argb >> 16);
        public byte G => (byte)(Argb >> 8);
        public byte B => (byte)Argb;

        public static Color Transparent => new Color(0);
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Gray => new Color(unchecked((int)0xFF808080));
        public static Color Green => new Color(unchecked((int)0xFF008000));
        public static Color ForestGreen => new Color(unchecked((int)0xFF228B22));
        public static Color IndianRed => new Color(unchecked((int)0xFFCD5C5C));
        public static Color DarkRed => new Color(unchecked((int)0xFF8B0000));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));

        public static implicit operator int(Color color) => color.Argb;

        /// <summary>Parses <c>#RRGGBB</c> or <c>#AARRGGBB</c>.</summary>
        public static Color ParseColor(string colorString)
        {
            // Colour names are rejected here; Android's ParseColor also accepts names such as red
            // or gray.
            if (colorString == null || !colorString.StartsWith('#') || (colorString.Length != 7 && colorString.Length != 9))
            {
                throw new ArgumentException("Unknown color");
            }
            var value = Convert.ToUInt32(colorString.Substring(1), 16);
            if (colorString.Length == 7)
            {
                value |= 0xFF000000;
            }
            return new Color(unchecked((int)value));
        }

        public override string ToString()
        {
            return $"#{unchecked((uint)Argb):X8}";
        }
    }
}

namespace Android.Graphics
{
    public class ColorFilter : Java.Lang.Object
    {
        public ColorFilter(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }
}
