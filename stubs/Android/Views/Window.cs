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
        KeepScreenOn = 0x80,
        Fullscreen = 0x400,
        DrawsSystemBarBackgrounds = unchecked((int)0x80000000)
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
        Visible = 0,
        LowProfile = 1,
        HideNavigation = 2,
        Fullscreen = 4,
        LayoutStable = 0x100,
        LayoutHideNavigation = 0x200,
        LayoutFullscreen = 0x400,
        Immersive = 0x800,
        ImmersiveSticky = 0x1000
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
        CenterHorizontal = 1,
        Center = 17,
        FillVertical = 112,
        FillHorizontal = 7,
        Fill = 119,
        Start = 8388611,
        End = 8388613
    }

    public enum TextAlignment
    {
        Inherit = 0,
        Gravity = 1,
        TextStart = 2,
        TextEnd = 3,
        Center = 4,
        ViewStart = 5,
        ViewEnd = 6
    }

    public enum Keycode
    {
        Back = 4,
        Enter = 66
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }
}
