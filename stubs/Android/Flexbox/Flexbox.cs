// Stand-in for the Flexbox layout binding: Android.Flexbox (FlexboxLayout, FlexboxLayoutManager, FlexWrap,
// JustifyContent); the children are kept in order.
using Android.Content;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace Android.Flexbox
{
    public static class FlexWrap
    {
        public const int Nowrap = 0;
        public const int Wrap = 1;
        public const int WrapReverse = 2;
    }

    public static class JustifyContent
    {
        public const int FlexStart = 0;
        public const int FlexEnd = 1;
        public const int Center = 2;
        public const int SpaceBetween = 3;
        public const int SpaceAround = 4;
        public const int SpaceEvenly = 5;
    }

    public class FlexboxLayout : Android.Views.ViewGroup
    {
        public FlexboxLayout(Context context) : base(context)
        {
        }

        public int FlexWrap { get; set; } = Flexbox.FlexWrap.Wrap;
        public int JustifyContent { get; set; }
    }

    public class FlexboxLayoutManager : RecyclerView.LayoutManager
    {
        public FlexboxLayoutManager(Context context)
        {
        }

        public int FlexWrap { get; set; } = Flexbox.FlexWrap.Wrap;
        public int JustifyContent { get; set; }
    }
}
