// Stand-in for Mono.Android: Android.Content.Res.Resources, the app's values read through StandIn.ResourceTable.
using Android.Util;
using StandIn;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public string GetString(int id) => ResourceTable.GetString(id);

        public string GetString(int id, params object[] formatArgs) => ResourceTable.GetString(id, formatArgs);

        public string[] GetStringArray(int id) => ResourceTable.GetStringArray(id);

        public float GetDimension(int id) => ResourceTable.GetDimension(id) * DisplayMetrics.Density;

        /// <summary>
        /// Android rounds negative sizes away from zero and turns a nonzero size of under half a
        /// pixel into 1 or -1. Here 0.3 gives 0 and -0.7 gives 0.
        /// </summary>
        public int GetDimensionPixelSize(int id) => (int)(GetDimension(id) + 0.5f);

        public int GetColor(int id) => ResourceTable.GetColor(id);
    }

    public enum UiMode
    {
        NightNo = 16,
        NightYes = 32
    }

    public class AssetManager : Java.Lang.Object
    {
    }

    // A colour for every state; the stand-in keeps the one colour.
    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int defaultColor)
        {
            DefaultColor = defaultColor;
        }

        public int DefaultColor { get; }

        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(color.Argb);
    }
}
