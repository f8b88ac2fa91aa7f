// Stand-in for Material Components: Google.Android.Material.AppBar (AppBarLayout, CollapsingToolbarLayout,
// MaterialToolbar).
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.AppBar
{
    public class AppBarLayout : LinearLayout
    {
        public AppBarLayout(Context context) : base(context)
        {
            Orientation = Orientation.Vertical;
        }

        public bool Expanded { get; private set; } = true;

        public void SetExpanded(bool expanded, bool animate)
        {
            // Only the flag is kept; the layout does not collapse or expand, and the animate
            // argument is ignored.
            Expanded = expanded;
        }

        internal override ViewGroup.LayoutParams GenerateLayoutParams()
        {
            return new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public const int ScrollFlagNoScroll = 0;
            public const int ScrollFlagScroll = 1;
            public const int ScrollFlagExitUntilCollapsed = 2;
            public const int ScrollFlagEnterAlways = 4;
            public const int ScrollFlagSnap = 16;

            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public int ScrollFlags { get; set; }
        }
    }

    public class CollapsingToolbarLayout : FrameLayout
    {
        public CollapsingToolbarLayout(Context context) : base(context)
        {
        }

        public string Title { get; set; }

        internal override void Inflated(global::Android.Views.LayoutAttributes attributes)
        {
            base.Inflated(attributes);
            Title = attributes.GetText("title") ?? Title;
        }
    }

    public class MaterialToolbar : AndroidX.AppCompat.Widget.Toolbar
    {
        public MaterialToolbar(Context context) : base(context)
        {
        }
    }
}
