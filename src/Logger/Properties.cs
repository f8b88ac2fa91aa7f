/*
 * Groups fixed event-parameter texts into two nested static classes: Keys holds parameter names
 * and Values holds what is recorded under them. Callers use these shared constants instead of
 * typing literals. Every member is a const string, which C# copies into each calling assembly at
 * compile time, so an edited text takes effect only after those callers are rebuilt. The two
 * nested classes are separate name scopes, so the same identifier, and even the same text, may
 * appear in both. Neither class links a key to the values it may take.
 */
namespace GenshinAssistant.Logger
{
    /// <summary>
    /// Contains custom event params keys and values as constants.
    /// </summary>
    public static class Properties
    {
        /// <summary>
        /// Parameter-name texts. Changing a text changes the name that gets sent, while renaming an
        /// identifier only affects source code.
        /// </summary>
        public static class Keys
        {
            /// <summary>
            /// A single key for application-wide events, kept apart from the per-screen keys that
            /// follow.
            /// </summary>
            public const string APP = "App";
            
            /// <summary>
            /// One key per screen, each text ending in " Activity". Identifier and text need not
            /// match word for word: ACTIVITY_PARTY_FILTER holds "Party Farming Filter Activity".
            /// </summary>
            public const string ACTIVITY_ABOUT = "About Activity";
            public const string ACTIVITY_CHANGE_LOG = "Change Log Activity";
            public const string ACTIVITY_CHARACTER = "Character Activity";
            public const string ACTIVITY_CUSTOMIZE_PARTY = "Customize Party Activity";
            public const string ACTIVITY_DATABASE = "Database Activity";
            public const string ACTIVITY_FARMING_GUIDE = "Farming Guide Activity";
            public const string ACTIVITY_MAIN = "Main Activity";
            public const string ACTIVITY_MAP = "Map Activity";
            public const string ACTIVITY_MATERIAL_REQUIREMENTS = "Material Requirements Activity";
            public const string ACTIVITY_MATERIAL_TRACKER = "Material Tracker Activity";
            public const string ACTIVITY_PARTY_FILTER = "Party Farming Filter Activity";
            public const string ACTIVITY_PRIVACY = "Privacy Activity";
            public const string ACTIVITY_SETTINGS = "Settings Activity";
            public const string ACTIVITY_STORAGE = "Storage Activity";
            public const string ACTIVITY_CHARACTER_TRACKER = "Character Tracker Activity";
            public const string ACTIVITY_WISH = "Wish Activity";
            
            /// <summary>
            /// Two keys not tied to any one screen.
            /// </summary>
            public const string METRICS = "Metrics";
            public const string INTERACTION = "Interaction";
            
            /// <summary>
            /// Keys for individual features and controls. PARTY, ENTITY_FARMING_FILTER and
            /// DAILY_CHECK_IN carry the same text as their namesakes in Values, so the text alone
            /// does not show whether it was sent as a key or as a value.
            /// </summary>
            public const string PARTY = "Party";
            public const string START_TRACKING = "Start Tracking";
            public const string STOP_TRACKING = "Stop Tracking";
            public const string NICKNAME = "Nickname";
            public const string SETTINGS = "Settings";
            public const string SET_WEAPON = "Set Weapon";
            public const string SET_ARTIFACT = "Set Artifact";
            public const string ELEMENT = "Element";
            public const string GENDER = "Gender";
            public const string ENTITY = "Entity";
            public const string TALENT_PREVIEW = "Talent Preview";
            public const string RESET_DATA = "Reset Data";
            public const string TRACKER = "Tracker";
            public const string STORY = "Story";
            /// <summary>
            /// One key per banner kind, all sharing the " Banner" suffix.
            /// </summary>
            public const string CHARACTER_BANNER = "Character Banner";
            public const string WEAPON_BANNER = "Weapon Banner";
            public const string STANDARD_BANNER = "Standard Banner";
            public const string FILTER = "Filter";
            public const string OPTIONS = "Options";
            public const string ENTITY_FARMING_FILTER = "Entity Farming Filter";
            public const string DISCORD = "Discord";
            public const string HAPTIC_FEEDBACK = "Haptic Feedback";
            /// <summary>
            /// Display-preference keys; their matching choices are the theme and font texts in
            /// Values.
            /// </summary>
            public const string UI_MODE = "UI Mode";
            public const string FONT_STYLE = "Font Style";
            public const string POINT_OF_INTEREST = "Point Of Interest";
            public const string ITEM_OF_INTEREST = "Item Of Interest";
            public const string STATUS = "Status";
            public const string MATERIAL_TRACKER = "Material Tracker";
            public const string MANAGE_STORAGE = "Manage Storage";
            public const string FEEDBACK = "Feedback";
            /// <summary>
            /// The text "Daily Check-In", with its hyphen and capital I, is identical to
            /// Values.DAILY_CHECK_IN.
            /// </summary>
            public const string DAILY_CHECK_IN = "Daily Check-In";
        }

        /// <summary>
        /// Parameter-value texts. Nothing here restricts which key a value may be paired with.
        /// </summary>
        public static class Values
        {
            /// <summary>
            /// Launch states: a plain launch and launch by theme, the last two sharing the
            /// "Launched In " prefix.
            /// </summary>
            public const string LAUNCHED = "Launched";
            public const string LAUNCHED_IN_LIGHT_MODE = "Launched In Light Mode";
            public const string LAUNCHED_IN_DARK_MODE = "Launched In Dark Mode";
            public const string ADD = "Add";
            public const string REMOVE = "Remove";
            /// <summary>
            /// Section and entity names, mostly single words.
            /// </summary>
            public const string STATS = "Stats";
            public const string MATERIAL_REQUIREMENTS = "Material Requirements";
            public const string FARMING_GUIDE = "Farming Guide";
            public const string DATABASE = "Database";
            public const string CHARACTER = "Character";
            public const string WEAPON = "Weapon";
            public const string ARTIFACT = "Artifact";
            public const string MATERIAL = "Material";
            public const string DOMAIN = "Domain";
            public const string ENEMY = "Enemy";
            public const string PARTY = "Party";
            /// <summary>
            /// Database section values. Each text ends in " Database" except DOMAIN_DATABASE, whose
            /// text ends in a lowercase "database".
            /// </summary>
            public const string CHARACTER_DATABASE = "Character Database";
            public const string WEAPON_DATABASE = "Weapon Database";
            public const string ARTIFACT_DATABASE = "Artifact Database";
            public const string MATERIAL_DATABASE = "Material Database";
            public const string DOMAIN_DATABASE = "Domain database";
            public const string ENEMY_DATABASE = "Enemy Database";
            public const string NAMECARD_DATABASE = "Namecard Database";
            public const string ELEMENT_DATABASE = "Element Database";
            public const string PAGINATOR = "Paginator";
            /// <summary>
            /// Causes of resuming or stopping, with UNKNOWN for a cause that is not one of the
            /// others.
            /// </summary>
            public const string RESUMED_AFTER_CRASH = "Resumed After Crash";
            public const string RESUMED_AFTER_REBOOT = "Resumed After Reboot";
            public const string NOTIFICATION = "Notification";
            public const string SHUTDOWN_REBOOT = "Shutdown / Reboot";
            public const string UNKNOWN = "Unknown";
            /// <summary>
            /// The save and restore pair for snapshots.
            /// </summary>
            public const string SAVED_SNAPSHOT = "Saved Snapshot";
            public const string RESTORED_SNAPSHOT = "Restored Snapshot";
            public const string FULLSCREEN = "Fullscreen";
            public const string LAUNCHED_BROWSER = "Launched Browser";
            /// <summary>
            /// Theme names without the "Launched In " prefix used by the launch states above.
            /// </summary>
            public const string LIGHT_MODE = "Light Mode";
            public const string DARK_MODE = "Dark Mode";
            /// <summary>
            /// Font choices. FONT_DEFAULT's text is just "Default", so on its own it does not
            /// identify a font.
            /// </summary>
            public const string FONT_DEFAULT = "Default";
            public const string FONT_TREBUC = "Trebuc";
            public const string NEXT_FONT_PREVIEW_TEXT = "Next Font Preview Text";
            /// <summary>
            /// Reset scope: the current item only versus everything.
            /// </summary>
            public const string RESET_THIS = "Reset This";
            public const string RESET_ALL = "Reset All";
            /// <summary>
            /// Per-item edit actions; each SET_ text starts with "Set ".
            /// </summary>
            public const string MARK_AS_COMPLETED = "Mark As Completed";
            public const string SET_AMOUNT = "Set Amount";
            public const string SET_LEVEL = "Set Level";
            public const string SET_CONSTELLATION = "Set Constellation";
            /// <summary>
            /// Tracker launches, one per tracker kind: ascension, weapon and talent.
            /// </summary>
            public const string LAUNCHED_ASCENSION_TRACKER = "Launched Ascension Tracker";
            public const string LAUNCHED_WEAPON_TRACKER = "Launched Weapon Tracker";
            public const string LAUNCHED_TALENT_TRACKER = "Launched Talent Tracker";
            /// <summary>
            /// A read-state pair plus text-to-speech playback.
            /// </summary>
            public const string MARK_AS_READ = "Mark As Read";
            public const string MARK_AS_UNREAD = "Mark As Unread";
            public const string PLAY_TTS = "Play TTS";
            /// <summary>
            /// Wish counts put the digit first in the text: TEN_WISHES is "10 Wishes" and ONE_WISH
            /// is "1 Wish".
            /// </summary>
            public const string TEN_WISHES = "10 Wishes";
            public const string ONE_WISH = "1 Wish";
            /// <summary>
            /// Filter kinds. ENTITY_FARMING_FILTER repeats the text of Keys.ENTITY_FARMING_FILTER.
            /// </summary>
            public const string ENTITY_FARMING_FILTER = "Entity Farming Filter";
            public const string PARTY_FARMING_FILTER = "Party Farming Filter";
            public const string CHARACTER_FILTER = "Character Filter";
            public const string WEAPON_FILTER = "Weapon Filter";
            public const string ARTIFACT_FILTER = "Artifact Filter";
            /// <summary>
            /// Resin notification intervals in steps of 20: 20, 40 and 60. The number sits in both
            /// the identifier and the text, so another interval needs its own constant.
            /// </summary>
            public const string NOTIFY_EVERY_20_RESIN = "Notify Every 20 Resin";
            public const string NOTIFY_EVERY_40_RESIN = "Notify Every 40 Resin";
            public const string NOTIFY_EVERY_60_RESIN = "Notify Every 60 Resin";
            /// <summary>
            /// Launch sources, each text starting with "Launched From ".
            /// </summary>
            public const string LAUNCHED_FROM_FARMING_GUIDE = "Launched From Farming Guide";
            public const string LAUNCHED_FROM_MAP_BUTTON = "Launched From Map Button";
            public const string LAUNCHED_FROM_DISCORD_BUTTON = "Launched From Discord Button";
            public const string LAUNCHED_FROM_ABOUT = "Launched From About";
            /// <summary>
            /// Tracking start and stop sources: one start cause against three stop causes.
            /// </summary>
            public const string STARTED_FROM_BUTTON = "Started From Button";
            public const string STOPPED_FROM_BUTTON = "Stopped From Button";
            public const string STOPPED_FROM_NOTIFICATION = "Stopped From Notification";
            public const string STOPPED_FROM_SHUTDOWN = "Stopped From Shutdown";
            /// <summary>
            /// Remaining one-off actions. DAILY_CHECK_IN at the end repeats the text of
            /// Keys.DAILY_CHECK_IN.
            /// </summary>
            public const string USED_NAVIGATION_BUTTON = "Used Navigation Button";
            public const string MATERIAL_PURPOSE = "Material Purpose";
            public const string SEARCH_FILTER = "Search Filter";
            public const string CRASH_DIALOG = "Crash Dialog";
            public const string LAUNCHED_FEEDBACK = "Launched Feedback";
            public const string COPY_DEVELOPER_EMAIL = "Copy Developer Email";
            public const string DAILY_CHECK_IN = "Daily Check-In";
        }
    }
}
