// Stand-in for the Flexbox layout binding: Android.Flexbox (FlexboxLayout, FlexboxLayoutManager, FlexWrap,
// JustifyContent); the children are kept in order.
using Android.Content;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace Android.Flexbox
{
    public static class FlexWrap
    {
        public const int Wrap = 1;
    }

    public static class JustifyContent
    {
        public const int SpaceBetween = 3;
    }

    public class FlexboxLayout : Android.Views.ViewGroup
    {
        public FlexboxLayout(Context context) : base(context)
        {
        }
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
