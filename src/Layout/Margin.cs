using Android.Views;

using GenshinAssistant.Extensions;

namespace GenshinAssistant.Layout
{
    /// <summary>
    /// Margins given in DP but stored as pixels for the current density; the values are fixed once
    /// constructed.
    /// </summary>
    internal struct Margin
    {
        public int MarginLeft { get; private set; }
        public int MarginTop { get; private set; }
        public int MarginRight { get; private set; }
        public int MarginBottom { get; private set; }

        /// <summary>Creates an object to store margin values in DP to set the density independent margins of an Android.Views.View object.</summary>
        /// <param name="left">The amount of space in DP between the left side of the parent element (including the parent elements own left padding) and the left side of the child element (and its own left padding). This creates a left margin around the child element.</param>
        /// <param name="top">The amount of space in DP between the top of the parent element (including the parent elements own top padding) and the top of the child element (and its own top padding). This creates a top margin around the child element.</param>
        /// <param name="right">The amount of space in DP between the right side of the parent element (including the parent elements own right padding) and the right side of the child element (and its own right padding). This creates a right margin around the child element.</param>
        /// <param name="bottom">The amount of space in DP between the bottom of the parent element (including the parent elements own bottom padding) and the bottom of the child element (and its own bottom padding). This creates a bottom margin around the child element.</param>
        public Margin(int left, int top, int right, int bottom)
        {
            // DensityPixel converts to int implicitly, so each stored value is already in pixels.
            // For example, 8 DP becomes 16 px at density 2. Passing pixel values here would scale
            // them a second time.
            MarginLeft = new DensityPixel(left);
            MarginTop = new DensityPixel(top);
            MarginRight = new DensityPixel(right);
            MarginBottom = new DensityPixel(bottom);
        }
    }
}
