// Stand-in for Mono.Android: Android.Views.Window, the window of an activity, whose decor view holds the screen's
// view tree (the content view the activity sets goes into its content frame).
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    public class Window : Java.Lang.Object
    {
        public Window(Context context)
        {
            Context = context;
            DecorView = new DecorViewLayout(this, context);
        }

        public Context Context { get; }
        public View DecorView { get; }
        public WindowManagerFlags Flags { get; private set; }
        public Color StatusBarColor { get; private set; }

        /// <summary>The view of the window that has the focus (the field being typed into), or null.</summary>
        public View CurrentFocus { get; internal set; }

        public void SetStatusBarColor(Color color)
        {
            StatusBarColor = color;
        }

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask)
        {
            Flags = (Flags & ~mask) | (flags & mask);
        }

        public void AddFlags(WindowManagerFlags flags)
        {
            Flags |= flags;
        }

        public void ClearFlags(WindowManagerFlags flags)
        {
            Flags &= ~flags;
        }

        /// <summary>The content of the window: what the activity sets with SetContentView.</summary>
        public void SetContentView(View view)
        {
            // The content goes straight into the decor view in this stub; Android's decor puts it
            // in a content frame with the id android.R.id.content.
            var decor = (ViewGroup)DecorView;
            decor.RemoveAllViews();
            if (view != null)
            {
                decor.AddView(view);
            }
        }

        public void SetContentView(int layoutResID)
        {
            var decor = (ViewGroup)DecorView;
            decor.RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResID, decor, true);
        }

        internal class DecorViewLayout : ViewGroup
        {
            public DecorViewLayout(Window window, Context context) : base(context)
            {
                Window = window;
            }

            public Window Window { get; }
        }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        Fullscreen = 0x400
    }

    [Flags]
    public enum StatusBarVisibility
    {
        Visible = 0,
        Hidden = 1
    }

    [Flags]
    public enum SystemUiFlags
    {
        HideNavigation = 2,
        Immersive = 0x800
    }

    public class WindowInsets : Java.Lang.Object
    {
        public static class Type
        {
            public static int StatusBars() => 1;
            public static int NavigationBars() => 2;
            public static int SystemBars() => 7;
        }
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        Left = 3,
        Right = 5,
        Top = 48,
        Bottom = 80,
        CenterVertical = 16,
        Start = 8388611,
        End = 8388613
    }

    public enum TextAlignment
    {
        Inherit = 0,
        TextStart = 2,
        Center = 4
    }

    public class KeyEvent : Java.Lang.Object
    {
    }
}
