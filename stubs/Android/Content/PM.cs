// Stand-in for Mono.Android: Android.Content.PM (activity attribute enums, PackageManager, PackageInfo).
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        Sensor = 4,
        SensorPortrait = 7
    }

    [Flags]
    public enum ConfigChanges
    {
        Keyboard = 0x10,
        KeyboardHidden = 0x20,
        Orientation = 0x80,
        ScreenSize = 0x400
    }

    public enum UiOptions
    {
        None = 0,
        SplitActionBarWhenNarrow = 1
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
    }

    // The app's package, as its manifest declares it.
    public class PackageManager : Java.Lang.Object
    {
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            return new PackageInfo { PackageName = packageName, VersionName = StandIn.Manifest.VersionName };
        }
    }
}
