/*
 * Holds constant event name strings so that analytics logging uses one spelling for each event.
 * The two defined here mark use of the farming filter, one for parties and one for characters.
 */
using AndroidX.DrawerLayout.Widget;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Filters.Sort;
using GenshinAssistant.Models.Farming;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Fragments.Content;
using Microsoft.AppCenter.Analytics;

namespace GenshinAssistant.Logger
{
    /// <summary>
    /// Provides constant event keys to be used by the <see cref="Logger"/> class
    /// </summary>
    public static class Events
    {
        #region Parties
        public const string PARTY_FARMING_FILTER = "Party Farming Filter";
        #endregion

        #region Character
        public const string CHARACTER_FARMING_FILTER = "Character Farming Filter";
        #endregion
    }
}
