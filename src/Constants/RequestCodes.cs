namespace GenshinAssistant.Constants
{
    /// <summary>
    /// Class for holding constant integer values for <see cref="Android.App.Activity"/> request codes.
    /// </summary>
    internal class RequestCodes
    {
        /// <summary>
        /// Zero stands for no request; every other code must be distinct, because results are told
        /// apart only by this number.
        /// </summary>
        public const int None                   = 00;

        /// <summary>
        /// When these are used as PendingIntent request codes, two PendingIntents with the same
        /// code and an equal Intent replace each other.
        /// </summary>
        public const int DISMISS_NOTIFICATION   = 606;
        public const int NOTIFICATION_TONE      = 333;
        public const int DAILY_CHECK_IN         = 999;

        /// <summary>
        /// Selector codes use the 1000s and screen codes the 2000s, keeping the groups apart; a new
        /// code must not reuse an existing number.
        /// </summary>
        public const int CHARACTER_SELECTOR     = 1001;
        public const int WEAPON_SELECTOR        = 1002;
        public const int ARTIFACT_SELECTOR      = 1003;
        public const int MATERIAL_SELECTOR      = 1004;
        public const int NAV_HEADER_SELECTOR    = 1010;
        public const int NAV_HEADER_ICON_SELECTOR = 1011;


        /// <summary>
        /// Code for the wish history screen.
        /// </summary>
        public const int WISH                   = 2000;

        /// <summary>
        /// Code for when we have committed materials to character/weapon ascension or upgrade.
        /// </summary>
        public const int COMMIT_MATERIALS       = 2001;
    }
}
