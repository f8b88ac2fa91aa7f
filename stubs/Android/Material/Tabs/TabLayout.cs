// Stand-in for Material Components: Google.Android.Material.Tabs (TabLayout and TabLayoutMediator). A tab layout
// holds its tabs; selecting a tab (Tab.Select, as a tap does) tells the listeners, and the mediator keeps the tabs
// and a ViewPager2's pages in step.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using AndroidX.ViewPager2.Widget;

namespace Google.Android.Material.Tabs
{
    public class TabLayout : HorizontalScrollView
    {
        public const int ModeScrollable = 0;
        public const int ModeFixed = 1;
        public const int GravityFill = 0;

        private readonly List<Tab> _tabs = new List<Tab>();
        private readonly List<IOnTabSelectedListener> _listeners = new List<IOnTabSelectedListener>();
        private Tab _selected;

        public TabLayout(Context context) : base(context)
        {
        }

        public int TabMode { get; set; } = ModeFixed;
        public int TabGravity { get; set; } = GravityFill;
        public int TabCount => _tabs.Count;
        public int SelectedTabPosition => _selected?.Position ?? -1;

        public event EventHandler<TabSelectedEventArgs> TabSelected;

        public Tab NewTab()
        {
            return new Tab(this);
        }

        public void AddTab(Tab tab)
        {
            AddTab(tab, _tabs.Count == 0);
        }

        public void AddTab(Tab tab, bool setSelected)
        {
            _tabs.Add(tab);
            if (setSelected)
            {
                SelectTab(tab);
            }
        }

        public Tab GetTabAt(int index)
        {
            return index >= 0 && index < _tabs.Count ? _tabs[index] : null;
        }

        public void RemoveAllTabs()
        {
            _tabs.Clear();
            _selected = null;
        }

        public void AddOnTabSelectedListener(IOnTabSelectedListener listener)
        {
            _listeners.Add(listener);
        }

        public void RemoveOnTabSelectedListener(IOnTabSelectedListener listener)
        {
            _listeners.Remove(listener);
        }

        public void SelectTab(Tab tab)
        {
            if (tab != null && tab == _selected)
            {
                _listeners.ToList().ForEach(listener => listener.OnTabReselected(tab));
                return;
            }
            var old = _selected;
            // _selected changes before the unselected callbacks run, so they already see the new
            // tab as selected; in Material Components the old tab is still selected then.
            // Listeners are also called in the order they were added, while Material Components
            // calls the most recently added first.
            _selected = tab;
            if (old != null)
            {
                _listeners.ToList().ForEach(listener => listener.OnTabUnselected(old));
            }
            if (tab != null)
            {
                _listeners.ToList().ForEach(listener => listener.OnTabSelected(tab));
                TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
            }
        }

        public class Tab : Java.Lang.Object
        {
            private readonly TabLayout _parent;

            internal Tab(TabLayout parent)
            {
                _parent = parent;
            }

            public string Text { get; private set; }
            public Drawable Icon { get; private set; }
            public int Position => _parent._tabs.IndexOf(this);
            public bool IsSelected => _parent._selected == this;

            public Tab SetText(string text)
            {
                Text = text;
                return this;
            }

            public Tab SetIcon(int resId)
            {
                Icon = resId == 0 ? null : new Drawable { ResourceId = resId };
                return this;
            }

            /// <summary>Selects the tab, as a tap on it does.</summary>
            public void Select()
            {
                _parent.SelectTab(this);
            }
        }

        public interface IOnTabSelectedListener
        {
            void OnTabSelected(Tab tab);
            void OnTabUnselected(Tab tab);
            void OnTabReselected(Tab tab);
        }

        public class TabSelectedEventArgs : EventArgs
        {
            public TabSelectedEventArgs(Tab tab)
            {
                Tab = tab;
            }

            public Tab Tab { get; }
        }
    }

    public class TabLayoutMediator : Java.Lang.Object
    {
        private readonly TabLayout _tabLayout;
        private readonly ViewPager2 _viewPager;
        private readonly ITabConfigurationStrategy _strategy;
        private TabListener _tabListener;
        private PageListener _pageListener;

        public TabLayoutMediator(TabLayout tabLayout, ViewPager2 viewPager, ITabConfigurationStrategy tabConfigurationStrategy)
        {
            _tabLayout = tabLayout;
            _viewPager = viewPager;
            _strategy = tabConfigurationStrategy;
        }

        public bool IsAttached => _tabListener != null;

        /// <summary>Makes one tab per page of the pager's adapter and links tab and page selection.</summary>
        public void Attach()
        {
            if (IsAttached)
            {
                throw new InvalidOperationException("TabLayoutMediator is already attached");
            }
            if (_viewPager.Adapter == null)
            {
                throw new InvalidOperationException("TabLayoutMediator attached before ViewPager2 has an adapter");
            }
            _tabListener = new TabListener(_viewPager);
            _pageListener = new PageListener(_tabLayout);
            _viewPager.RegisterOnPageChangeCallback(_pageListener);
            _tabLayout.AddOnTabSelectedListener(_tabListener);
            _tabLayout.RemoveAllTabs();
            // Tabs are built only here. Material Components' mediator rebuilds them when the
            // adapter's data changes, but this stub leaves them as they are.
            for (var position = 0; position < _viewPager.Adapter.ItemCount; position++)
            {
                var tab = _tabLayout.NewTab();
                _strategy.OnConfigureTab(tab, position);
                _tabLayout.AddTab(tab, false);
            }
            _tabLayout.GetTabAt(Math.Min(_viewPager.CurrentItem, _tabLayout.TabCount - 1))?.Select();
        }

        public void Detach()
        {
            if (!IsAttached)
            {
                return;
            }
            _tabLayout.RemoveOnTabSelectedListener(_tabListener);
            _viewPager.UnregisterOnPageChangeCallback(_pageListener);
            _tabListener = null;
            _pageListener = null;
        }

        public interface ITabConfigurationStrategy
        {
            void OnConfigureTab(TabLayout.Tab tab, int position);
        }

        private class TabListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            private readonly ViewPager2 _viewPager;

            public TabListener(ViewPager2 viewPager)
            {
                _viewPager = viewPager;
            }

            public void OnTabSelected(TabLayout.Tab tab) => _viewPager.SetCurrentItem(tab.Position, true);
            public void OnTabUnselected(TabLayout.Tab tab) { }
            public void OnTabReselected(TabLayout.Tab tab) { }
        }

        private class PageListener : ViewPager2.OnPageChangeCallback
        {
            private readonly TabLayout _tabLayout;

            public PageListener(TabLayout tabLayout)
            {
                _tabLayout = tabLayout;
            }

            public override void OnPageSelected(int position)
            {
                var tab = _tabLayout.GetTabAt(position);
                if (tab != null && !tab.IsSelected)
                {
                    tab.Select();
                }
            }
        }
    }
}
