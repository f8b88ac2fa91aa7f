// Stand-in for Material Components: Google.Android.Material.Navigation.NavigationView, a drawer's menu and its
// header views (app:menu and app:headerLayout, or InflateMenu and InflateHeaderView). Selecting one of its menu items
// tells the navigation-item listener.
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.View.Menu;

namespace Google.Android.Material.Navigation
{
    public class NavigationView : FrameLayout
    {
        private readonly List<View> _headers = new List<View>();
        private readonly MenuBuilder _menu;
        private IOnNavigationItemSelectedListener _listener;

        public NavigationView(Context context) : base(context)
        {
            _menu = new MenuBuilder(context) { ItemSelected = OnItemSelected };
        }

        public IMenu Menu => _menu;

        public void InflateMenu(int resId)
        {
            new MenuInflater(Context).Inflate(resId, _menu);
        }

        public View InflateHeaderView(int res)
        {
            var header = LayoutInflater.From(Context).Inflate(res, this, false);
            AddHeaderView(header);
            return header;
        }

        public void AddHeaderView(View view)
        {
            _headers.Add(view);
            // Headers become direct children here, kept in order ahead of other children, where
            // Material Components puts them in a header area at the top of the menu list.
            AddView(view, _headers.Count - 1);
        }

        public View GetHeaderView(int index)
        {
            return index >= 0 && index < _headers.Count ? _headers[index] : null;
        }

        public void SetNavigationItemSelectedListener(IOnNavigationItemSelectedListener listener)
        {
            _listener = listener;
        }

        private bool OnItemSelected(IMenuItem item)
        {
            return _listener?.OnNavigationItemSelected(item) ?? false;
        }

        internal override void Inflated(global::Android.Views.LayoutAttributes attributes)
        {
            base.Inflated(attributes);
            if (attributes.Get("headerLayout") != null)
            {
                InflateHeaderView(attributes.GetResourceId("headerLayout"));
            }
            if (attributes.Get("menu") != null)
            {
                InflateMenu(attributes.GetResourceId("menu"));
            }
        }

        public interface IOnNavigationItemSelectedListener
        {
            bool OnNavigationItemSelected(IMenuItem menuItem);
        }
    }
}
