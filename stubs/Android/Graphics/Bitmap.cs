// Stand-in for Mono.Android: Android.Graphics (Bitmap, BitmapFactory, Matrix). A decoded drawable is a blank bitmap
// that remembers its resource id.
using Android.Content.Res;

namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int resourceId, int width, int height)
        {
            ResourceId = resourceId;
            Width = width;
            Height = height;
        }

        /// <summary>The drawable the bitmap was decoded from.</summary>
        public int ResourceId { get; }
        public int Width { get; }
        public int Height { get; }
        public bool IsRecycled { get; private set; }

        public void Recycle()
        {
            IsRecycled = true;
        }

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var scaledWidth = (int)Math.Round(width * (m?.ScaleX ?? 1));
            var scaledHeight = (int)Math.Round(height * (m?.ScaleY ?? 1));
            // No pixels are copied and no bounds are checked, unlike Android. An unchanged size
            // returns the source itself; otherwise a blank bitmap of the scaled size keeps the
            // source's resource id, so a width of 96 with a 0.5 scale gives 48.
            if (x == 0 && y == 0 && width == source.Width && height == source.Height && scaledWidth == width && scaledHeight == height)
            {
                return source;
            }
            return new Bitmap(source.ResourceId, scaledWidth, scaledHeight);
        }
    }

    public class Matrix : Java.Lang.Object
    {
        internal float ScaleX { get; private set; } = 1;
        internal float ScaleY { get; private set; } = 1;

        public bool PostScale(float sx, float sy)
        {
            ScaleX *= sx;
            ScaleY *= sy;
            return true;
        }
    }

    public class BitmapFactory : Java.Lang.Object
    {
        /// <summary>Size of every decoded drawable (the art itself is not part of the build).</summary>
        private const int DecodedSize = 96;

        public static Bitmap DecodeResource(Resources res, int id)
        {
            return DecodeResource(res, id, null);
        }

        public static Bitmap DecodeResource(Resources res, int id, Options opts)
        {
            // Android rounds the sample size down to a power of two, but here any value divides
            // the size, so 3 gives 96 / 3 = 32 rather than 48.
            var sampleSize = Math.Max(1, opts?.InSampleSize ?? 1);
            if (opts != null)
            {
                opts.OutWidth = DecodedSize / sampleSize;
                opts.OutHeight = DecodedSize / sampleSize;
                if (opts.InJustDecodeBounds)
                {
                    return null;
                }
            }
            return new Bitmap(id, DecodedSize / sampleSize, DecodedSize / sampleSize);
        }

        public static Task<Bitmap> DecodeResourceAsync(Resources res, int id)
        {
            return Task.FromResult(DecodeResource(res, id));
        }

        public static Task<Bitmap> DecodeResourceAsync(Resources res, int id, Options opts)
        {
            return Task.FromResult(DecodeResource(res, id, opts));
        }

        public class Options : Java.Lang.Object
        {
            public bool InMutable { get; set; }
            public Bitmap InBitmap { get; set; }
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }
    }
}
