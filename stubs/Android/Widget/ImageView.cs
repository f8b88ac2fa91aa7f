// Stand-in for Mono.Android: Android.Widget.ImageView and ImageButton; the image is remembered by its drawable
// resource id, so the screen can name it.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public Drawable Drawable { get; private set; }

        /// <summary>The drawable resource shown, or 0.</summary>
        public int ImageResourceId => Drawable?.ResourceId ?? 0;

        public Color? ColorFilter { get; private set; }
        private ScaleType _scaleType = ScaleType.FitCenter;

        public void SetImageResource(int resId)
        {
            Drawable = resId == 0 ? null : new Drawable { ResourceId = resId };
        }

        public void SetImageBitmap(Bitmap bm)
        {
            Drawable = bm == null ? null : new BitmapDrawable(null, bm);
        }

        public virtual void SetImageDrawable(Drawable drawable)
        {
            Drawable = drawable;
        }

        public void SetColorFilter(Color color)
        {
            ColorFilter = color;
        }

        public ScaleType GetScaleType()
        {
            return _scaleType;
        }

        public void SetScaleType(ScaleType scaleType)
        {
            _scaleType = scaleType;
        }

        internal override void Inflated(LayoutAttributes attributes)
        {
            base.Inflated(attributes);
            var src = attributes.Get("src") ?? attributes.Get("srcCompat");
            // Only @drawable/ and @mipmap/ references are loaded here; any other src value, such
            // as a color that Android would turn into a drawable, leaves the image empty.
            if (src != null && (src.StartsWith("@drawable/") || src.StartsWith("@mipmap/")))
            {
                SetImageResource(attributes.GetResourceId(src == attributes.Get("src") ? "src" : "srcCompat"));
            }
        }

        /// <summary>
        /// Only three of Android's scale types exist in this stub.
        /// </summary>
        public sealed class ScaleType : Java.Lang.Object
        {
            public static readonly ScaleType FitXy = new ScaleType(nameof(FitXy));
            public static readonly ScaleType FitCenter = new ScaleType(nameof(FitCenter));
            public static readonly ScaleType CenterCrop = new ScaleType(nameof(CenterCrop));

            private readonly string _name;

            private ScaleType(string name)
            {
                _name = name;
            }

            public override string ToString() => _name;
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context)
        {
            Clickable = true;
        }
    }
}
