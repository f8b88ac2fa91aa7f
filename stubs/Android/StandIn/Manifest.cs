// Stand-in for the installed package's manifest: what the app's AndroidManifest.xml (copied beside the app) declares.
using System.Xml.Linq;

namespace StandIn
{
    public static class Manifest
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static XElement _root;

        private static XElement Root => _root ??= XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml")).Root;

        public static string PackageName => (string)Root.Attribute("package");

        public static string VersionName => (string)Root.Attribute(AndroidNs + "versionName");
    }
}
