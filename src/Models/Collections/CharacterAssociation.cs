using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;

namespace GenshinAssistant.Models.Collections
{
    /// <summary>
    /// Holds the character and the association data of the character
    /// </summary>
    internal class CharacterAssociation
    {
        /// <summary>
        /// Gets or sets the note of why this character is associated with
        /// </summary>
        public string Note { get; init; }

        /// <summary>
        /// Gets or sets the character
        /// </summary>
        public Character Character { get; init; }

        /// <summary>
        /// Gets or sets the association of the character
        /// </summary>
        public Association Association { get; init; }
    }
}
