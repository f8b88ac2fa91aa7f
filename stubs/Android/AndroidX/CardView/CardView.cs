// Stand-in for AndroidX.CardView: AndroidX.CardView.Widget.CardView, a frame with a card background colour.
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;

namespace AndroidX.CardView.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context)
        {
        }

        public ColorStateList CardBackgroundColor { get; set; }

        /// <summary>
        /// Only stores the colour here, whereas the AndroidX card also repaints its background with
        /// it.
        /// </summary>
        public void SetCardBackgroundColor(int color)
        {
            CardBackgroundColor = ColorStateList.ValueOf(new Color(color));
        }

        public void SetCardBackgroundColor(ColorStateList color)
        {
            CardBackgroundColor = color;
        }
    }
}
