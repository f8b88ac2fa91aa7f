// Stand-in for AndroidX.Core: AndroidX.Core.View (GravityCompat, WindowCompat, WindowInsetsControllerCompat),
// AndroidX.Core.Widget (NestedScrollView), AndroidX.Core.Text (HtmlCompat) and AndroidX.Core.Graphics
// (BlendModeColorFilterCompat, BlendModeCompat).
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace AndroidX.Core.View
{
    public static class GravityCompat
    {
        public const int Start = (int)GravityFlags.Start;
    }

    public static class WindowCompat
    {
        public static WindowInsetsControllerCompat GetInsetsController(Window window, Android.Views.View view)
        {
            return new WindowInsetsControllerCompat(window, view);
        }
    }

    public class WindowInsetsControllerCompat : Java.Lang.Object
    {
        public const int BehaviorShowBarsByTouch = 0;
        public const int BehaviorShowTransientBarsBySwipe = 2;

        private readonly Android.Views.View _view;

        public WindowInsetsControllerCompat(Window window, Android.Views.View view)
        {
            _view = view;
        }

        public int SystemBarsBehavior { get; set; }

        /// <summary>
        /// Ignores the inset types and sets the view's status-bar visibility instead, whereas
        /// AndroidX shows only the requested system bars.
        /// </summary>
        public void Show(int types)
        {
            _view.SystemUiVisibility = StatusBarVisibility.Visible;
        }

        public void Hide(int types)
        {
            _view.SystemUiVisibility = StatusBarVisibility.Hidden;
        }
    }
}

namespace AndroidX.Core.Widget
{
    public class NestedScrollView : FrameLayout
    {
        private IOnScrollChangeListener _listener;
        private int _scrollX;
        private int _scrollY;

        public NestedScrollView(Context context) : base(context)
        {
        }

        public void SetOnScrollChangeListener(IOnScrollChangeListener listener)
        {
            _listener = listener;
        }

        public void SmoothScrollTo(int x, int y)
        {
            var (oldX, oldY) = (_scrollX, _scrollY);
            (_scrollX, _scrollY) = (x, y);
            if (oldX != x || oldY != y)
            {
                _listener?.OnScrollChange(this, x, y, oldX, oldY);
            }
        }

        public interface IOnScrollChangeListener
        {
            void OnScrollChange(NestedScrollView v, int scrollX, int scrollY, int oldScrollX, int oldScrollY);
        }
    }
}

namespace AndroidX.Core.Text
{
    public static class HtmlCompat
    {
        public const int FromHtmlModeLegacy = 0;

        /// <summary>
        /// The flags are ignored in this stub, whereas AndroidX's HtmlCompat passes them on to
        /// Html.FromHtml.
        /// </summary>
        public static ISpanned FromHtml(string source, int flags)
        {
            return Html.FromHtml(source);
        }
    }
}

namespace AndroidX.Core.Graphics
{
    public enum BlendModeCompat
    {
        SrcAtop = 9
    }

    public static class BlendModeColorFilterCompat
    {
        /// <summary>
        /// The blend mode is dropped in this stub, unlike AndroidX, which builds the filter with
        /// it.
        /// </summary>
        public static ColorFilter CreateBlendModeColorFilterCompat(int color, BlendModeCompat blendModeCompat)
        {
            return new ColorFilter(new Color(color));
        }
    }
}
