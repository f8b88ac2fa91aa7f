namespace GenshinAssistant.Models.Structures
{
    /// <summary>
    /// A structure that holds resource id of icon and its background
    /// </summary>
    internal struct RoundIconBackground
    {
        /// <summary>
        /// Gets or sets the icon's resource Id
        /// </summary>
        public int Icon { get; set; }

        /// <summary>
        /// Gets or sets the background's resource Id
        /// </summary>
        public int Background { get; set; }

        /// <summary>
        /// Icon comes first and background second. Both are ints, so swapping them still compiles.
        /// </summary>
        public RoundIconBackground(int icon, int background)
        {
            Icon = icon;
            Background = background;
        }
    }
}
