namespace GenshinAssistant.AppDomain.Enums
{
    /// <summary>
    /// Sequential values, not flags, so each material has one purpose. Ignore is 0 and therefore
    /// the default.
    /// </summary>
    internal enum TypeOfCommon
    {
        /// <summary>
        /// Unnecessary
        /// </summary>
        Ignore = 0,

        /// <summary>
        /// Used by both characters and weapons
        /// </summary>
        All = 1,

        /// <summary>
        /// Used only by characters
        /// </summary>
        Character = 2,

        /// <summary>
        /// Used only by weapons
        /// </summary>
        Weapon = 3,

        /// <summary>
        /// Used only by talents
        /// </summary>
        Talent = 4,
    }
}
