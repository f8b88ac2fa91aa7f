// Stand-in for AndroidX.AppCompat: AndroidX.AppCompat.Widget (AppCompat views, SwitchCompat, LinearLayoutCompat and
// Toolbar with its menu, title and navigation button).
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.View.Menu;

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatTextView : TextView
    {
        public AppCompatTextView(Context context) : base(context)
        {
        }
    }

    public class AppCompatEditText : EditText
    {
        public AppCompatEditText(Context context) : base(context)
        {
        }
    }

    public class AppCompatButton : Button
    {
        public AppCompatButton(Context context) : base(context)
        {
        }
    }

    public class AppCompatImageView : ImageView
    {
        public AppCompatImageView(Context context) : base(context)
        {
        }
    }

    public class AppCompatImageButton : ImageButton
    {
        public AppCompatImageButton(Context context) : base(context)
        {
        }
    }

    public class AppCompatCheckBox : CheckBox
    {
        public AppCompatCheckBox(Context context) : base(context)
        {
        }
    }

    public class AppCompatRadioButton : RadioButton
    {
        public AppCompatRadioButton(Context context) : base(context)
        {
        }
    }

    public class AppCompatSpinner : Spinner
    {
        public AppCompatSpinner(Context context) : base(context)
        {
        }
    }

    public class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context)
        {
        }
    }

    public class LinearLayoutCompat : LinearLayout
    {
        public LinearLayoutCompat(Context context) : base(context)
        {
        }
    }

    public class Toolbar : ViewGroup
    {
        private IOnMenuItemClickListener _menuItemClickListener;
        private Android.Views.View.IOnClickListener _navigationClickListener;
        private MenuBuilder _menu;

        public Toolbar(Context context) : base(context)
        {
        }

        public string Title { get; set; }
        public string Subtitle { get; set; }
        public Drawable NavigationIcon { get; set; }
        public Drawable OverflowIcon { get; set; } = new Drawable();
        public Color? NavigationIconTint { get; private set; }

        /// <summary>The toolbar's menu; selecting one of its items tells the menu-item listeners.</summary>
        public IMenu Menu => _menu ??= new MenuBuilder(Context) { ItemSelected = OnMenuItemSelected };

        public bool IsOverflowMenuShowing { get; private set; }

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
        public event EventHandler<NavigationClickEventArgs> NavigationClick;

        public void SetTitle(int resId)
        {
            Title = StandIn.ResourceTable.GetString(resId);
        }

        public void SetSubtitle(int resId)
        {
            Subtitle = StandIn.ResourceTable.GetString(resId);
        }

        public void SetNavigationIcon(int resId)
        {
            NavigationIcon = resId == 0 ? null : new Drawable { ResourceId = resId };
        }

        public void SetNavigationIconTint(int color)
        {
            NavigationIconTint = new Color(color);
        }

        public bool ShowOverflowMenu()
        {
            IsOverflowMenuShowing = true;
            return true;
        }

        public bool HideOverflowMenu()
        {
            IsOverflowMenuShowing = false;
            return true;
        }

        public void InflateMenu(int resId)
        {
            new MenuInflater(Context).Inflate(resId, Menu);
        }

        public void SetOnMenuItemClickListener(IOnMenuItemClickListener listener)
        {
            _menuItemClickListener = listener;
        }

        public void SetNavigationOnClickListener(Android.Views.View.IOnClickListener listener)
        {
            _navigationClickListener = listener;
        }

        /// <summary>Taps the navigation (up or drawer) button.</summary>
        public void PerformNavigationClick()
        {
            _navigationClickListener?.OnClick(this);
            NavigationClick?.Invoke(this, new NavigationClickEventArgs(this));
        }

        private bool OnMenuItemSelected(IMenuItem item)
        {
            IsOverflowMenuShowing = false;
            var handled = _menuItemClickListener?.OnMenuItemClick(item) ?? false;
            if (MenuItemClick != null)
            {
                var args = new MenuItemClickEventArgs(true, item);
                MenuItemClick(this, args);
                handled |= args.Handled;
            }
            return handled;
        }

        internal override void Inflated(LayoutAttributes attributes)
        {
            base.Inflated(attributes);
            Title = attributes.GetText("title") ?? Title;
            Subtitle = attributes.GetText("subtitle") ?? Subtitle;
            if (attributes.Get("menu") != null)
            {
                InflateMenu(attributes.GetResourceId("menu"));
            }
        }

        public interface IOnMenuItemClickListener
        {
            bool OnMenuItemClick(IMenuItem item);
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }
            public IMenuItem Item { get; }
        }

        public class NavigationClickEventArgs : EventArgs
        {
            public NavigationClickEventArgs(Android.Views.View view)
            {
                View = view;
            }

            public Android.Views.View View { get; }
        }
    }
}
