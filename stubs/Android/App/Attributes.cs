// Stand-in for Mono.Android: the Android.App attributes that register the app's components in its manifest
// (the phone reads them by reflection).
using Android.Content.PM;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool LargeHeap { get; set; }
        public bool AllowBackup { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public UiOptions UiOptions { get; set; }
        public Type ParentActivity { get; set; }
    }

    /// <summary>
    /// This stub's ServiceAttribute takes no properties, whereas the Mono.Android attribute has
    /// settable ones such as Name and Exported.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; } = true;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
    }
}
