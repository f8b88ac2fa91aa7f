// Stand-in for Mono.Android: Android.Graphics.Drawables (Drawable, ColorDrawable, BitmapDrawable); a drawable
// remembers the resource it comes from.
using Android.Content.Res;

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        /// <summary>The drawable resource this was made from, or 0.</summary>
        public int ResourceId { get; internal set; }

        public ColorFilter ColorFilter { get; private set; }
        public int IntrinsicWidth => -1;

        public void SetColorFilter(ColorFilter colorFilter)
        {
            ColorFilter = colorFilter;
        }
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Resources res, Bitmap bitmap)
        {
            Bitmap = bitmap;
            ResourceId = bitmap?.ResourceId ?? 0;
        }

        public Bitmap Bitmap { get; }
    }
}
