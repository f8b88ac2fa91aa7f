using GenshinAssistant.Extensions;

namespace GenshinAssistant.Layout
{
    /// <summary>
    /// Padding given in DP but stored as pixels for the current density; the values are fixed once
    /// constructed.
    /// </summary>
    internal struct Padding
    {
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        /// <summary>
        /// All sides are zero, and zero DP is zero pixels at any density.
        /// </summary>
        public static Padding None => new Padding(0, 0, 0, 0);

        /// <summary>Creates an object to store padding values in DP to set the density independent padding of an Android.Views.View object.</summary>
        /// <param name="left">The amount of space in DP between the left side of the view and the left side of its child contents. This creates a left padding within the view.</param>
        /// <param name="top">The amount of space in DP between the top side of the view and the top side of its child contents. This creates a top padding within the view.</param>
        /// <param name="right">The amount of space in DP between the right side of the view and the right side of its child contents. This creates a right padding within the view.</param>
        /// <param name="bottom">The amount of space in DP between the bottom of the view and the bottom side of its child content. This creates a bottom padding within the view.</param>
        public Padding(int left, int top, int right, int bottom)
        {
            // Each side is converted on construction. For example, 4 DP becomes 12 px at density
            // 3.
            PaddingLeft = new DensityPixel(left);
            PaddingTop = new DensityPixel(top);
            PaddingRight = new DensityPixel(right);
            PaddingBottom = new DensityPixel(bottom);
        }
    }
}
