// Stand-in for Mono.Android: Android.Content.PM (activity attribute enums, PackageManager, PackageInfo).
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1,
        Sensor = 4,
        SensorPortrait = 7
    }

    [Flags]
    public enum ConfigChanges
    {
        Keyboard = 0x10
    }

    public enum UiOptions
    {
        SplitActionBarWhenNarrow = 1
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }

    // The app's package, as its manifest declares it.
    public class PackageManager : Java.Lang.Object
    {
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            return new PackageInfo { VersionName = StandIn.Manifest.VersionName };
        }
    }
}
