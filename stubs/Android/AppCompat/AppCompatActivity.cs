// Stand-in for AndroidX.AppCompat: AndroidX.AppCompat.App (AppCompatActivity, ActionBar, AppCompatDelegate,
// AppCompatDialog, AppCompatDialogFragment, AlertDialog).
using Android.Content;
using AndroidX.Fragment.App;

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }

        // The toolbar that shows this activity's title, up button and options menu.
        public AndroidX.AppCompat.Widget.Toolbar SupportToolbar { get; private set; }

        // The contextual action mode shown over the toolbar, while it is not finished.
        public AndroidX.AppCompat.View.ActionMode SupportActionMode { get; private set; }

        public AndroidX.AppCompat.View.ActionMode StartSupportActionMode(AndroidX.AppCompat.View.ActionMode.ICallback callback) =>
            SupportActionMode = AndroidX.AppCompat.View.ActionMode.Start(this, callback);

        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar)
        {
            SupportToolbar = toolbar;
            SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
        }
    }

    // The bar at the top of an activity, drawn by its toolbar.
    public class ActionBar : Java.Lang.Object
    {
        private readonly AndroidX.AppCompat.Widget.Toolbar _toolbar;

        internal ActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar)
        {
            _toolbar = toolbar;
        }

        public bool IsShowing => _toolbar.Visibility == Android.Views.ViewStates.Visible;
        public bool DisplayHomeAsUp { get; private set; }
        public bool DisplayShowTitle { get; private set; } = true;
        public int HomeAsUpIndicator { get; private set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUp = showHomeAsUp;

        public void SetDisplayShowTitleEnabled(bool showTitle) => DisplayShowTitle = showTitle;

        public void SetHomeAsUpIndicator(int resId) => HomeAsUpIndicator = resId;

        public void SetShowHideAnimationEnabled(bool enabled) { }

        public void Show() => _toolbar.Visibility = Android.Views.ViewStates.Visible;

        public void Hide() => _toolbar.Visibility = Android.Views.ViewStates.Gone;
    }

    public class AppCompatDelegate : Java.Lang.Object
    {
        public const int ModeNightNo = 1;
        public const int ModeNightYes = 2;

        /// <summary>
        /// Setting this only stores the value, while AppCompat also applies the new mode to the
        /// activities already running.
        /// </summary>
        public static int DefaultNightMode { get; set; } = -1;
    }

    public class AppCompatDialog : Android.App.Dialog
    {
        public AppCompatDialog(Context context, int theme) : base(context, theme) { }
    }

    public class AppCompatDialogFragment : DialogFragment
    {
        public override Android.App.Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState) => new AppCompatDialog(RequireContext(), Theme);
    }

    public class AlertDialog : AppCompatDialog
    {
        protected AlertDialog(Context context) : base(context, 0) { }
    }
}
