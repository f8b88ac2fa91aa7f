namespace GenshinAssistant.Models.Structures
{
    [System.Diagnostics.DebuggerDisplay("{Ascension} / {Enhancement} / {Total}")]
    internal struct AscensionCosts
    {
        /// <summary>
        /// Gets or inits the value of ascension cost
        /// </summary>
        public int Ascension { get; init; }

        /// <summary>
        /// Gets or inits the value of enhancement cost
        /// </summary>
        public int Enhancement { get; init; }

        /// <summary>
        /// Gets the sum of <see cref="Ascension"/> and <see cref="Enhancement"/> cost
        /// </summary>
        public int Total => Enhancement + Ascension;

        /// <summary>
        /// Returns <see cref="Ascension"/> cost converted as string with comma as element separator
        /// </summary>
        public string AscensionCostToString()
        {
            // N0 groups digits with the current culture's separator and drops decimals. Under
            // en-US, 1234567 becomes "1,234,567".
            return string.Format("{0:N0}", Ascension);
        }

        /// <summary>
        /// Returns <see cref="Enhancement"/> cost converted as string with comma as element separator
        /// </summary>
        public string EnhancementCostToString()
        {
            return string.Format("{0:N0}", Enhancement);
        }

        /// <summary>
        /// Returns <see cref="Total"/> cost converted as string with comma as element separator
        /// </summary>
        public string TotalCostToString()
        {
            return string.Format("{0:N0}", Total);
        }

        /// <summary>
        /// Enhancement defaults to 0, so new AscensionCosts(500) has a Total of 500.
        /// default(AscensionCosts) has every cost at 0.
        /// </summary>
        public AscensionCosts(int ascension, int enhancement = 0)
        {
            Ascension = ascension;
            Enhancement = enhancement;
        }
    }
}
