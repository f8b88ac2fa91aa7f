// Stand-in for Mono.Android: Android.Content.Context and ContextWrapper. Every context of the app shares the phone's
// one application: its resources, system services, preferences and the activity stack kept by StandIn.Phone.
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using StandIn;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768
    }

    public abstract class Context : Java.Lang.Object
    {
        public const string AlarmService = "alarm";
        public const string ClipboardService = "clipboard";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";
        public const string PowerService = "power";
        public const string VibratorService = "vibrator";

        protected Context() { }
        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual Resources Resources => Phone.Resources;

        public virtual string PackageName => Manifest.PackageName;

        public virtual PackageManager PackageManager { get; } = new PackageManager();

        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();

        public virtual AssetManager Assets { get; } = new AssetManager();

        public string GetString(int resId) => Resources.GetString(resId);

        public int GetColor(int id) => Resources.GetColor(id);

        public virtual Java.Lang.Object GetSystemService(string name) => Phone.GetSystemService(this, name);

        public virtual void StartActivity(Intent intent) => Phone.StartActivity(this, intent, null, -1);

        public virtual void StartService(Intent service) => Phone.StartService(service);

        public virtual bool StopService(Intent name) => Phone.StopService(name);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => Phone.RegisterReceiver(receiver, filter);

        /// <summary>
        /// This stub ignores the mode and opens preferences by name alone, whereas Android also
        /// checks the mode argument when opening the preferences file.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        public ContextWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
