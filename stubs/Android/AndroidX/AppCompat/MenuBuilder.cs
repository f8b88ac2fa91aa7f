// Stand-in for AndroidX.AppCompat: AndroidX.AppCompat.View.Menu (MenuBuilder, MenuItemImpl, SubMenuBuilder,
// MenuPopupHelper). A menu keeps its items; PerformIdentifierAction is how a menu item gets selected: the item's own
// click listener runs first, then whoever shows the menu (options menu, drawer, action mode).
using Android.Content;
using Android.Views;

namespace AndroidX.AppCompat.View.Menu
{
    public class MenuBuilder : Java.Lang.Object, IMenu
    {
        private readonly List<MenuItemImpl> _items = new List<MenuItemImpl>();

        public MenuBuilder(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        /// <summary>What the owner of the menu does when one of its items is selected.</summary>
        public Func<IMenuItem, bool> ItemSelected { get; set; }

        /// <summary>Raised after any item of the menu (or of its submenus) has been selected.</summary>
        internal event Action ItemInvoked;

        /// <summary>
        /// Ignores the flag in this stub, unlike AndroidX, where MenuBuilder records it so that
        /// icons show in the overflow menu.
        /// </summary>
        public void SetOptionalIconsVisible(bool visible)
        {
        }

        internal MenuItemImpl AddItem(int id, string title)
        {
            var item = new MenuItemImpl(this, id, title);
            _items.Add(item);
            return item;
        }

        public IMenuItem FindItem(int id)
        {
            foreach (var item in _items)
            {
                if (item.ItemId == id)
                {
                    return item;
                }
                var found = item.SubMenu?.FindItem(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public IMenuItem GetItem(int index)
        {
            return _items[index];
        }

        public int Size()
        {
            return _items.Count;
        }

        public bool PerformIdentifierAction(int id, int flags)
        {
            return FindItem(id) is MenuItemImpl item && item.Invoke();
        }

        internal virtual bool DispatchItemSelected(IMenuItem item)
        {
            return ItemSelected?.Invoke(item) ?? false;
        }

        internal virtual void OnItemInvoked()
        {
            ItemInvoked?.Invoke();
        }
    }

    public class SubMenuBuilder : MenuBuilder, ISubMenu
    {
        private readonly MenuBuilder _parent;

        internal SubMenuBuilder(Context context, MenuBuilder parent) : base(context)
        {
            _parent = parent;
        }

        internal override bool DispatchItemSelected(IMenuItem item)
        {
            return base.DispatchItemSelected(item) || _parent.DispatchItemSelected(item);
        }

        internal override void OnItemInvoked()
        {
            base.OnItemInvoked();
            _parent.OnItemInvoked();
        }
    }

    public class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        private readonly MenuBuilder _menu;
        private IMenuItemOnMenuItemClickListener _clickListener;

        internal MenuItemImpl(MenuBuilder menu, int id, string title)
        {
            _menu = menu;
            ItemId = id;
            Title = title;
        }

        public int ItemId { get; }
        public string Title { get; private set; }
        public int IconResourceId { get; private set; }
        public bool IsCheckable { get; internal set; }
        public bool IsChecked { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public bool IsEnabled { get; private set; } = true;
        public ISubMenu SubMenu { get; private set; }
        public Android.Views.View ActionView { get; internal set; }
        public bool IsActionViewExpanded { get; private set; }

        internal SubMenuBuilder AddSubMenu()
        {
            var subMenu = new SubMenuBuilder(_menu.Context, _menu);
            SubMenu = subMenu;
            return subMenu;
        }

        public IMenuItem SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public IMenuItem SetIcon(int iconRes)
        {
            IconResourceId = iconRes;
            return this;
        }

        public IMenuItem SetChecked(bool isChecked)
        {
            IsChecked = isChecked;
            return this;
        }

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        public IMenuItem SetEnabled(bool enabled)
        {
            IsEnabled = enabled;
            return this;
        }

        public IMenuItem SetOnMenuItemClickListener(IMenuItemOnMenuItemClickListener listener)
        {
            _clickListener = listener;
            return this;
        }

        public bool CollapseActionView()
        {
            IsActionViewExpanded = false;
            (ActionView?.Parent as Android.Views.ViewGroup)?.RemoveView(ActionView);
            return true;
        }

        /// <summary>Selects the item as a tap on it does; an item with an action view expands it.</summary>
        internal bool Invoke()
        {
            if (!IsVisible || !IsEnabled)
            {
                return false;
            }
            try
            {
                if (_clickListener != null && _clickListener.OnMenuItemClick(this))
                {
                    return true;
                }
                if (ActionView != null)
                {
                    // An expanded action view (a search field) shows in the activity's toolbar.
                    IsActionViewExpanded = true;
                    if (ActionView.Parent == null && _menu.Context is AndroidX.AppCompat.App.AppCompatActivity { SupportToolbar: { } toolbar })
                    {
                        toolbar.AddView(ActionView);
                    }
                }
                return _menu.DispatchItemSelected(this);
            }
            finally
            {
                _menu.OnItemInvoked();
            }
        }
    }

    public class MenuPopupHelper : Java.Lang.Object
    {
        /// <summary>
        /// The context argument is ignored here, whereas AndroidX's MenuPopupHelper keeps it to
        /// build the popup.
        /// </summary>
        public MenuPopupHelper(Context context, MenuBuilder menu)
        {
            Menu = menu;
        }

        public MenuBuilder Menu { get; }

        /// <summary>
        /// Keeps no anchor in this stub, whereas the AndroidX helper stores the anchor view and
        /// places the popup against it.
        /// </summary>
        public void SetAnchorView(Android.Views.View anchor)
        {
        }

        /// <summary>Shows the menu on the phone until one of its items is selected or it is dismissed.</summary>
        public void Show()
        {
            StandIn.Phone.ShowPopup(Menu);
            Menu.ItemInvoked -= Dismiss;
            Menu.ItemInvoked += Dismiss;
        }

        public void Dismiss()
        {
            Menu.ItemInvoked -= Dismiss;
            StandIn.Phone.ClosePopup(Menu);
        }
    }
}
