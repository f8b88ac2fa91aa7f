// Stand-in for AndroidX.DrawerLayout: AndroidX.DrawerLayout.Widget.DrawerLayout. Its drawers are the children laid
// out at a side (layout_gravity start/left/end/right); a closed drawer is invisible, an open one visible.
using Android.Content;
using Android.Views;

namespace AndroidX.DrawerLayout.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public const int LockModeUnlocked = 0;

        private readonly List<IDrawerListener> _listeners = new List<IDrawerListener>();
        private readonly HashSet<View> _open = new HashSet<View>();

        public DrawerLayout(Context context) : base(context)
        {
        }

        public int DrawerLockMode { get; private set; }

        public override void AddView(View child, int index)
        {
            base.AddView(child, index);
            if (IsDrawerView(child))
            {
                child.Visibility = ViewStates.Invisible;
            }
        }

        public void SetDrawerLockMode(int lockMode)
        {
            DrawerLockMode = lockMode;
        }

        public void AddDrawerListener(IDrawerListener listener)
        {
            _listeners.Add(listener);
        }

        public bool IsDrawerOpen(int gravity)
        {
            var drawer = FindDrawer(gravity);
            return drawer != null && _open.Contains(drawer);
        }

        public bool IsDrawerOpen(View drawer)
        {
            return _open.Contains(drawer);
        }

        public void OpenDrawer(int gravity)
        {
            OpenDrawer(FindDrawer(gravity) ?? throw new ArgumentException($"No drawer view found with gravity {gravity}"));
        }

        /// <summary>
        /// Opens at once in this stub and never calls OnDrawerSlide or OnDrawerStateChanged.
        /// AndroidX animates the drawer and reports slide and state changes as it moves.
        /// </summary>
        public void OpenDrawer(View drawer)
        {
            if (!_open.Add(drawer))
            {
                return;
            }
            drawer.Visibility = ViewStates.Visible;
            _listeners.ToList().ForEach(listener => listener.OnDrawerOpened(drawer));
        }

        /// <summary>
        /// A gravity with no drawer is ignored in this stub. AndroidX's DrawerLayout throws an
        /// IllegalArgumentException there, as OpenDrawer does.
        /// </summary>
        public void CloseDrawer(int gravity)
        {
            var drawer = FindDrawer(gravity);
            if (drawer != null)
            {
                CloseDrawer(drawer);
            }
        }

        public void CloseDrawer(View drawer)
        {
            if (!_open.Remove(drawer))
            {
                return;
            }
            drawer.Visibility = ViewStates.Invisible;
            _listeners.ToList().ForEach(listener => listener.OnDrawerClosed(drawer));
        }

        private static bool IsDrawerView(View child)
        {
            return child.LayoutGravity != GravityFlags.NoGravity;
        }

        private View FindDrawer(int gravity)
        {
            var start = gravity == (int)GravityFlags.Start || gravity == (int)GravityFlags.Left;
            for (var index = 0; index < ChildCount; index++)
            {
                var child = GetChildAt(index);
                var childStart = child.LayoutGravity == GravityFlags.Start || child.LayoutGravity == GravityFlags.Left;
                if (IsDrawerView(child) && childStart == start)
                {
                    return child;
                }
            }
            return null;
        }

        public interface IDrawerListener
        {
            void OnDrawerClosed(View drawerView);
            void OnDrawerOpened(View drawerView);
            void OnDrawerSlide(View drawerView, float slideOffset);
            void OnDrawerStateChanged(int newState);
        }
    }
}
