// Stand-in for Material Components: Google.Android.Material.FloatingActionButton (FloatingActionButton and
// ExtendedFloatingActionButton); Show and Hide make the button visible or gone at once.
using Android.Content;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Button;

namespace Google.Android.Material.FloatingActionButton
{
    public class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context) : base(context)
        {
        }

        public bool IsOrWillBeShown => Visibility == ViewStates.Visible;

        public void Show()
        {
            Visibility = ViewStates.Visible;
        }

        public void Hide()
        {
            // Becomes invisible at once with no animation, whereas Material Components animates
            // and leaves the button gone.
            Visibility = ViewStates.Invisible;
        }
    }

    public class ExtendedFloatingActionButton : MaterialButton
    {
        public ExtendedFloatingActionButton(Context context) : base(context)
        {
        }

        public bool IsOrWillBeShown => Visibility == ViewStates.Visible;

        public void Show()
        {
            Visibility = ViewStates.Visible;
        }

        public void Hide()
        {
            Visibility = ViewStates.Invisible;
        }
    }
}
