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

        public Configuration Configuration { get; } = new Configuration();

        public string GetString(int id) => ResourceTable.GetString(id);

        public string GetString(int id, params object[] formatArgs) => ResourceTable.GetString(id, formatArgs);

        public string[] GetStringArray(int id) => ResourceTable.GetStringArray(id);

        public int[] GetIntArray(int id) => ResourceTable.GetIntArray(id);

        public float GetDimension(int id) => ResourceTable.GetDimension(id) * DisplayMetrics.Density;

        public int GetDimensionPixelSize(int id) => (int)(GetDimension(id) + 0.5f);

        public int GetColor(int id, Theme theme) => ResourceTable.GetColor(id);

        public int GetInteger(int id) => ResourceTable.GetInteger(id);

        public bool GetBoolean(int id) => ResourceTable.GetBoolean(id);

        public string GetResourceEntryName(int resid) => ResourceTable.GetName(resid) ?? throw new NotFoundException($"Unable to find resource ID #0x{resid:x}");

        public int GetIdentifier(string name, string defType, string defPackage) => ResourceTable.GetId(defType, name);

        public class Theme : Java.Lang.Object
        {
        }
    }

    public enum UiMode
    {
        NightUndefined = 0,
        NightNo = 16,
        NightYes = 32,
        NightMask = 48
    }

    public class Configuration : Java.Lang.Object
    {
        public UiMode UiMode { get; set; } = UiMode.NightNo;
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
