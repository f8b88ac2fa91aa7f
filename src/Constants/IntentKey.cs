/*
 * Holds string constants that the summary below calls Intent key values. Code that writes a value
 * and code that reads it back must use the same constant, or the lookup will not match. Because
 * the members are const, each value is copied into every call site at compile time. All the values
 * are distinct, so no two keys can collide inside one Intent or Bundle. The values are case
 * sensitive and may contain spaces; both are part of the key.
 */
namespace GenshinAssistant.Constants
{
    /// <summary>
    /// Class for holding constant values <see cref="Android.Content.Intent"/> key values.
    /// </summary>
    internal class IntentKey
    {
        /// <summary>
        /// Entity kinds mostly come in singular and plural pairs, such as CHARACTER and CHARACTERS.
        /// The two values differ only by a trailing s, so using the wrong member of a pair reads a
        /// different key and finds nothing stored under it.
        /// </summary>
        public const string TRAVELER                                    = "Traveler";
        public const string CHARACTER                                   = "Character";
        public const string CHARACTERS                                  = "Characters";
        public const string WEAPON                                      = "Weapon";
        public const string WEAPONS                                     = "Weapons";
        public const string ARTIFACT                                    = "Artifact";
        public const string ARTIFACTS                                   = "Artifacts";
        public const string MATERIAL                                    = "Material";
        public const string MATERIALS                                   = "Materials";
        public const string DOMAIN                                      = "Domain";
        public const string DOMAINS                                     = "Domains";
        public const string ENEMY                                       = "Enemy";
        public const string ENEMIES                                     = "Enemies";
        public const string NAMECARD                                    = "Namecard";
        public const string NAMECARDS                                   = "Namecards";
        /// <summary>
        /// ELEMENT, GENDER and PARTY have no plural partner in this class.
        /// </summary>
        public const string ELEMENT                                     = "Element";
        public const string GENDER                                      = "Gender";
        public const string PARTY                                       = "Party";

        /// <summary>
        /// TYPE_OF_ENTITY and the other TYPE_OF_ keys are strings separate from the keys beside
        /// them, so ENTITY and TYPE_OF_ENTITY never share a slot.
        /// </summary>
        public const string TYPE_OF_ENTITY                              = "Type Of Entity";

        /// <summary>
        /// A singular [IEntity] object.
        /// </summary>
        public const string ENTITY                                      = "Entity";

        /// <summary>
        /// An array of [IEntity] objects.
        /// </summary>
        public const string ENTITIES                                    = "Entities";

        public const string TYPE_OF_SOURCE                              = "Type Of Source";

        /// <summary>
        /// FARMING_GUIDE, TYPE_OF_FARMING_GUIDE and CUSTOM_FARMING_GUIDE are three separate keys.
        /// Their values share words, but as strings they are unequal.
        /// </summary>
        public const string FARMING_GUIDE                               = "Farming Guide";

        public const string TYPE_OF_FARMING_GUIDE                       = "Type Of Farming Guide";

        public const string CUSTOM_FARMING_GUIDE                        = "Custom Farming Guide";

        public const string VIEW                                        = "View";

        public const string TYPE_OF_COMMON                              = "Type Of Common";

        /// <summary>
        /// The three material-group keys end in " Materials" and are distinct from MATERIALS, whose
        /// value is the single word.
        /// </summary>
        public const string TALENT_MATERIALS                            = "Talent Materials";

        public const string ASCENSION_MATERIALS                         = "Ascension Materials";

        public const string ENHANCEMENT_MATERIALS                       = "Enhancement Materials";

        /// <summary>
        /// TALENT and TALENTS are followed by TALENT_1 to TALENT_3, whose values end in a space and
        /// a digit. The space is part of the key, so "Talent1" would not match.
        /// </summary>
        public const string TALENT                                      = "Talent";

        public const string TALENTS                                     = "Talents";

        public const string TALENT_1                                    = "Talent 1";

        public const string TALENT_2                                    = "Talent 2";

        public const string TALENT_3                                    = "Talent 3";

        /// <summary>
        /// TYPE has the bare value "Type", which differs from every TYPE_OF_ key because those all
        /// begin with "Type Of ".
        /// </summary>
        public const string TYPE                                        = "Type";

        public const string CONSTELLATION                               = "Constellation";

        public const string STORY                                       = "Story";

        public const string TRACKER                                     = "Tracker";

        public const string BUILD                                       = "Build";

        public const string BUILD_TYPES                                 = "Build Types";

        /// <summary>
        /// BUNDLE and CHARACTER_BUNDLE are distinct values, as are TYPE_OF_BANNER and
        /// TYPE_OF_CHARACTER_BANNER below.
        /// </summary>
        public const string BUNDLE                                      = "Bundle";
        public const string CHARACTER_BUNDLE                            = "Character Bundle";
        public const string BANNER                                      = "Banner";

        public const string TYPE_OF_BANNER                              = "Type Of Banner";
        public const string TYPE_OF_CHARACTER_BANNER                    = "Type Of Character Banner";
        public const string WISH_COUNT                                  = "Wish Count";
        public const string REWARD_SOURCE                               = "Reward Source";
        public const string ITEM                                        = "Item";
        public const string ITEMS                                       = "Items";
        public const string MAP                                         = "Map";
        public const string CRASH                                       = "Crash";
        public const string EXCEPTION                                   = "Exception";
        public const string ACTIONS_TAKEN                               = "Actions Taken";

        /// <summary>
        /// The resin tracker keys share the "Resin Tracker" prefix. RESIN_TRACKER is the shortest
        /// of them, so each longer value differs from it only by its suffix, and the full string
        /// must be used.
        /// </summary>
        public const string SERVICE_RUNNING                             = "Service Running";
        public const string RESIN_TRACKER_ARGS                          = "Resin Tracker Args";
        public const string RESIN_TRACKER_RESUME_AFTER_CRASH            = "Resin Tracker Resume After Crash";
        public const string RESIN_TRACKER_RESUME_AFTER_REBOOT           = "Resin Tracker Resume After Reboot";
        public const string RESIN_TRACKER_START_NEW                     = "Resin Tracker Start New";
        public const string RESIN_TRACKER                               = "Resin Tracker";
        public const string STOP_SERVICE                                = "Stop Service";

        public const string RESIN_TAB                                   = "Resin Tab";

        /// <summary>
        /// These are the notification keys. SUBTITLE and SUBTITLE_ICON differ only by a trailing "
        /// Icon", and ICON, ICON_TINT and BIG_ICON are three separate keys.
        /// </summary>
        public const string NOTIFICATION                                = "Notification";
        public const string TITLE                                       = "Title";
        public const string SUBTITLE                                    = "Subtitle";
        public const string SUBTITLE_ICON                               = "Subtitle Icon";
        public const string RARITY                                      = "Rarity";
        public const string URL                                         = "URL";
        public const string TEXT                                        = "Text";
        public const string NOTIFICATION_ID                             = "Notification Id";
        public const string ICON                                        = "Icon";
        public const string ICON_TINT                                   = "Icon Tint";
        public const string BIG_ICON                                    = "Big Icon";
        public const string INTENT                                      = "Intent";
        public const string ACTIVITY                                    = "Activity";

        /// <summary>
        /// MAX, MIN, VALUE, TARGET and INDEX have single-word values. MAX is distinct from
        /// MAX_LENGTH, LEVEL_MAX and PHASE_MAX, whose values all contain a space.
        /// </summary>
        public const string MESSAGE = "Message";
        public const string PREFS_KEY = "Prefs Key";
        public const string LAYOUT = "Layout";
        public const string HINT = "Hint";
        public const string MAX_LENGTH = "Max Length";
        public const string FULLSCREEN = "Fullscreen";
        public const string RUN_ONE_TIME = "Run One Time";
        public const string MAX = "Max";
        public const string MIN = "Min";
        public const string VALUE = "Value";
        public const string TARGET = "Target";
        public const string INDEX = "Index";

        public const string DETAILS = "Details";
        public const string INVENTORY = "Inventory";
        public const string AMOUNT = "Amount";
        public const string SELECTED = "Selected";

        public const string CREATE_NEW = "Create New";

        /// <summary>
        /// The empty-list keys all begin with "Empty List". EMPTY_LIST is a prefix of the other
        /// three, so only the exact full string finds a given entry.
        /// </summary>
        public const string EMPTY_LIST = "Empty List";
        public const string EMPTY_LIST_TEXT = "Empty List Text";
        public const string EMPTY_LIST_BUTTON_TEXT = "Empty List Button Text";
        public const string EMPTY_LIST_BUTTON_ICON = "Empty List Button Icon";

        public const string FEATURE                                     = "Feature";

        public const string VIEW_PAGER_POSITION                         = "View Pager Position";

        public const string CURRENT_TAB                                 = "Current Tab";

        /// <summary>
        /// The menu item keys share the "Menu Item " prefix. Their last words repeat INVENTORY and
        /// SELECTED from above, but the full values differ, so the keys do not collide.
        /// </summary>
        public const string MENU_ITEM_INVENTORY                         = "Menu Item Inventory";
        public const string MENU_ITEM_SELECTED                          = "Menu Item Selected";
        public const string MENU_ITEM_TOGGLE_LAYOUT                     = "Menu Item Toggle Layout";

        public const string NAVIGATION_ICON_SELECTOR                    = "Navigation Icon Selector";

        public const string DAILY_CHECK_IN_ALARM                        = "Daily Check In Alarm";

        public const string ACTIVITY_TRACKER                            = "Activity Tracker";

        public const string IDENTIFIER                                  = "Identifier";

        /// <summary>
        /// LEVEL/LEVEL_MAX and PHASE/PHASE_MAX are pairs in which the second value adds " Max" to
        /// the first.
        /// </summary>
        public const string LEVEL                                       = "Level";
        public const string LEVEL_MAX                                   = "Level Max";

        public const string PHASE                                       = "Phase";
        public const string PHASE_MAX                                   = "Phase Max";

        public const string TYPE_OF_ENEMY_GROUP                         = "Type Of Enemy Group";

        public const string ENEMY_GROUP                                 = "Enemy Group";

        public const string BACKGROUND                                  = "Background";

        public const string IS_TRACKING                                 = "Is Tracking";

        /// <summary>
        /// REQUIRED_EXP and TOTAL_EXP keep EXP in capitals in their values. Lookups are case
        /// sensitive, so "Required Exp" would not match.
        /// </summary>
        public const string REQUIRED_EXP                                = "Required EXP";

        public const string TOTAL_EXP                                   = "Total EXP";

        public const string DAY_OF_WEEK                                 = "Day Of Week";

        public const string QUICK_ADJUST_BUTTONS                        = "Quick Adjust Buttons";

        public const string COMMIT_MATERIALS                            = "Commit Materials";

        public const string DOMAIN_DROPS                                = "Domain Drops";

        public const string ENABLED                                     = "Enabled";

        /// <summary>
        /// KEYS and VALUES are plural values that differ from VALUE above only by the trailing s.
        /// </summary>
        public const string KEYS                                        = "Keys";
        public const string VALUES                                      = "Values";

        public const string CALCULATOR                                  = "Calculator";

        public const string TYPE_OF_INPUT                               = "Type Of Input";

        public const string NUMBER                                      = "Number";

        /// <summary>
        /// TYPE_OF_UPDATE is the last of the TYPE_OF_ keys; DATABASE and BUG_FIXES after it are
        /// plain keys.
        /// </summary>
        public const string TYPE_OF_UPDATE                              = "Type Of Update";

        public const string DATABASE                                    = "Database";

        public const string BUG_FIXES                                   = "Bug Fixes";
    }
}
