// Stand-in for AndroidX.AppCompat: AndroidX.AppCompat.Widget (AppCompatButton, AppCompatCheckBox, AppCompatSpinner,
// SwitchCompat, LinearLayoutCompat and Toolbar with its title).
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatButton : Button
    {
        public AppCompatButton(Context context) : base(context)
        {
        }
    }

    public class AppCompatCheckBox : CheckBox
    {
        public AppCompatCheckBox(Context context) : base(context)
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

    /// <summary>The activity's action bar when it is set as the support action bar; the options menu is the activity's.</summary>
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }

        public string Title { get; set; }
        public string Subtitle { get; set; }
        public Drawable OverflowIcon { get; set; } = new Drawable();
        public Color? NavigationIconTint { get; private set; }
        public bool IsOverflowMenuShowing { get; private set; }

        public void SetNavigationIconTint(int color)
        {
            NavigationIconTint = new Color(color);
        }

        /// <summary>
        /// Only records that the menu shows and returns true in this stub. AndroidX's Toolbar asks
        /// its menu view to show the overflow and returns false when there is no menu view.
        /// </summary>
        public bool ShowOverflowMenu()
        {
            IsOverflowMenuShowing = true;
            return true;
        }

        internal override void Inflated(LayoutAttributes attributes)
        {
            base.Inflated(attributes);
            Title = attributes.GetText("title") ?? Title;
            Subtitle = attributes.GetText("subtitle") ?? Subtitle;
        }
    }
}
