// Stand-in for Mono.Android: Android.App.Application, the app's process-wide context, made by the phone through
// the (IntPtr, JniHandleOwnership) constructor as Mono.Android does.
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        public Application() { }
        public Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static Context Context => StandIn.Phone.Application;

        public virtual void OnCreate() { }
    }
}
