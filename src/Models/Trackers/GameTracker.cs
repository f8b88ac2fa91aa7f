using GenshinAssistant.Enums;
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.Models.Trackers
{
    /// <summary>
    /// Tracks important game properties of the user's game progress.
    /// </summary>
    class GameTracker
    {
        /// <summary>
        /// Unique player ID.
        /// </summary>
        public int UID { get; set; }

        /// <summary>
        /// The player's account level as determined by Adventure EXP.
        /// </summary>
        public int AdventureRank { get; set; }

        public WorldLevel WorldLevel { get; set; }

        /// <summary>
        /// Unlocks further interaction with NPCs/characters, specific event quests and in-game rewards.
        /// Gaining levels in a character will level up trust as well. Maximum Trust Level is 10.
        /// </summary>
        public int TrustRank { get; set; }

        /// <summary>
        /// Defaults for a new account: rank 1, world level zero, trust 0. UID stays 0 until set.
        /// </summary>
        public GameTracker()
        {
            AdventureRank = 1;
            WorldLevel = WorldLevel.Zero;
            TrustRank = 0;
        }
    }
}
