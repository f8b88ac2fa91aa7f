/*
 * Builds a release-history screen from a hard-coded list of ChangeLog entries. The nested
 * ChangeLogData factory creates that list once, and a static field caches it. OnCreate hides the
 * content behind a progress spinner while InitializeViews inflates one row per entry into the
 * layout's container, then swaps the spinner back out. Each row shows a version and a formatted
 * date, and turns the entry's Details dictionary into one sub heading per category key, with a
 * bullet line per change-point. Spacer views separate the categories, but none follows the last
 * one. Rows appear in list order, so the entry added first in GetChangeLogs, the highest version,
 * sits at the top of the screen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Logs;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Wrappers;

namespace GenshinAssistant.Views.Activities
{
    /// <summary>
    /// Locks this activity to portrait orientation; the rest of its registration comes from the
    /// attribute's defaults.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class ChangeLogActivity : BaseActivity
    {
        /// <summary>
        /// The outer list that receives one inflated row per change log; it is assigned in
        /// InitializeViews after the content view exists.
        /// </summary>
        private ViewGroup _container;
        /// <summary>
        /// Static, so every instance of this activity in the process shares one list, and
        /// GetChangeLogs runs only the first time the screen opens. Stays null until
        /// InitializeViews fills it.
        /// </summary>
        private static List<ChangeLog> _logs;

        /// <summary>
        /// Category keys for the Details dictionaries. InitializeViews shows each key's text
        /// verbatim as a sub heading, so changing a value here renames that heading in every entry
        /// that uses it.
        /// </summary>
        public const string GENERAL = "General";
        public const string MAP = "Map";
        public const string DOMAIN_DROPS = "Domain Drops";
        public const string RESINTRACKER = "Resin Tracker";
        public const string PARTY = "Party";
        public const string BANNER = "Banners";
        public const string DATABASE = "Database";
        public const string TRACKER = "Tracker";
        public const string ACTIVITYTRACKER = "Activity Tracker";
        public const string FARMING = "Farming";
        public const string INVENTORY = "Inventory";
        /// <summary>
        /// The heading shown for this category is the literal text of the value, not the constant's
        /// name.
        /// </summary>
        public const string NOTIFICATIONS = "Notify";
        public const string CALCULATOR = "Calculator";

        /// <summary>
        /// This override is async void, so the framework regains control at the first await that
        /// does not finish synchronously; the lines after the await run once every row has been
        /// built.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            // Must run first so the activity is set up before any content view or toolbar call
            // below.
            base.OnCreate(savedInstanceState);
            // Passes both the row-list layout and the id of the container that the spinner and
            // content helpers toggle. Without this call, the FindViewById lookup in
            // InitializeViews has no view tree to search.
            SetContentView(Resource.Layout.ChangeLog, Resource.Id.content_container);
            SetToolbarTitle(Resource.String.changeLogTitle);
            // The container stays hidden while rows are added one by one, so the user never sees a
            // partly built list.
            HideContentContainer();
            // Shown for the whole build, which includes one awaited inflation per change log
            // entry.
            ShowProgressSpinner();

            // Builds every row before anything is revealed. With N entries this means N sequential
            // awaited inflations before the spinner goes away.
            await InitializeViews();

            // The reveal happens only after InitializeViews completes; if it throws, the spinner
            // stays up and the content stays hidden.
            ShowContentContainer();
            HideProgressSpinner();
        }

        /// <summary>
        /// Walks the cached change logs in list order and builds one row per entry. Each row gets a
        /// version line and a date line, plus a nested block of category sub headings with bullet
        /// points. Every view is appended to _container, so the on-screen order matches the list
        /// order.
        /// </summary>
        private async Task InitializeViews()
        {
            // Lazy fill of the shared static cache. A second opening of the screen reuses the same
            // list objects instead of rebuilding them.
            if (_logs is null)
                _logs = ChangeLogData.GetChangeLogs();

            // This lookup runs against the activity's content view set in OnCreate, so it finds
            // the outer list rather than the container inside a row.
            _container = FindViewById<ViewGroup>(Resource.Id.container);

            // An index loop over the list; an empty list adds no rows and leaves the container
            // empty.
            for (var p = 0; p < _logs.Count; p++)
            {
                var log = _logs[p];
                // Each row is inflated asynchronously with _container supplied as the parent. The
                // row is added explicitly further down, after its contents are filled in.
                var logView = await AsyncInflater.InflateAsync<View>(Resource.Layout.ChangeLogRowItem, _container);
                // The version and date views are looked up on logView, so the search stays inside
                // this row's own subtree.
                var version = logView.FindViewById<TextView>(Resource.Id.version).ToFont();
                var changes = logView.FindViewById<TextView>(Resource.Id.changes).ToFont(); // Not Used
                var date = logView.FindViewById<TextView>(Resource.Id.date).ToFont();
                var divider = logView.FindViewById<View>(Resource.Id.divider);
                // Uses the same id as the outer list, but the search starts at logView, so it
                // returns this row's inner details container and not _container.
                var details = logView.FindViewById<ViewGroup>(Resource.Id.container);

                version.SetText($"Version {log.Version}");
                // Two-digit day, abbreviated month name from the current culture, and four-digit
                // year, joined by hyphens.
                date.SetText($"{log.DateOfChange:dd-MMM-yyyy}");

                // An entry with an empty Details dictionary gets no sub headings, and its divider
                // is set to Gone so it takes no layout space. Details must not be null, since
                // Count is read unconditionally.
                if (log.Details.Count == 0) { divider.SetVisible(false, ViewStates.Gone); }
                else
                {
                    // Details end up being a nested dictionary with a new heading for each category.
                    // The sub heading is the key & the values make up an unordered list of change-points.
                    foreach (var d in log.Details)
                    {
                        // With attachToRoot set to false, the sub heading takes its layout
                        // parameters from the details container but is not attached yet; AddView
                        // below attaches it once its bullets are filled.
                        var detailsView = LayoutInflater.Inflate(Resource.Layout.ChangeLogSubHeading, details, false);
                        // The heading text is the dictionary key, which is the value of one of the
                        // category constants above.
                        var subHeading = detailsView.FindViewById<TextView>(Resource.Id.heading).SetText(d.Key).ToFont();

                        // Adds one bullet per string, in list order. A category with an empty list
                        // still shows its heading, with no bullets under it.
                        for (var l = 0; l < d.Value.Count; l++)
                            detailsView.FindViewById<LinearLayout>(Resource.Id.container).SetBulletText(d.Value[l]);

                        // Attached before the spacer check, so the last category's heading and
                        // bullets are still shown even though the loop breaks right after.
                        details.AddView(detailsView);

                        // KeyValuePair equality compares both key and value, and dictionary keys
                        // are unique, so only the final enumerated pair matches. For three
                        // categories this gives heading, spacer, heading, spacer, heading.
                        // LastOrDefault re-enumerates the whole dictionary on every pass.
                        if (log.Details.LastOrDefault().Equals(d)) break; // End loop before spacer.

                        // Inflated unattached, like the sub heading, then added explicitly, so
                        // exactly one spacer sits between consecutive categories.
                        var spacer = LayoutInflater.Inflate(Resource.Layout.ChangeLogDivider, details, false);
                        details.AddView(spacer);
                    }
                }

                // The row is appended only after its details are complete; the rows therefore
                // stack in the same order as _logs.
                _container.AddView(logView);
            }
        }

        /// <summary>
        /// This screen has no interactive views, so it attaches no handlers and the hook is empty.
        /// </summary>
        protected override void RegisterEvents()
        {

        }

        /// <summary>
        /// Mirrors RegisterEvents; with nothing registered, there is nothing to detach.
        /// </summary>
        protected override void UnregisterEvents()
        {

        }

        /// <summary>
        /// Holds the static change-log data. The factory method is the only member, and it is
        /// reached only through the cache check in InitializeViews.
        /// </summary>
        private class ChangeLogData
        {
            /// <summary>
            /// Returns a freshly built list on each call. The caller stores it in _logs, so in
            /// practice this runs once per process. Entries are added from highest version to
            /// lowest, which becomes the top-to-bottom order on screen.
            /// </summary>
            public static List<ChangeLog> GetChangeLogs()
            {
                // Filled by sequential Add calls, so the list index of each entry equals its
                // position on screen.
                var logList = new List<ChangeLog>();
                // Added first, so it is the top row. Its single category gives one heading, one
                // bullet and no spacer.
                logList.Add(new ChangeLog
                {
                    Version = "1.5.0.3",
                    DateOfChange = new System.DateTime(2021, 4, 20),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Updated Banners." } }
                    }
                });

                // One category with one bullet. The Dictionary collection initializer calls Add,
                // so a category key may appear only once per entry; a duplicate key would throw an
                // ArgumentException when the list is built.
                logList.Add(new ChangeLog
                {
                    Version = "1.5.0.2",
                    DateOfChange = new System.DateTime(2021, 4, 14),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Updated Builds." } }
                    }
                });

                // Two categories render as two sub headings with exactly one spacer between them,
                // because the loop breaks after the last heading.
                logList.Add(new ChangeLog
                {
                    Version = "1.5.0.1",
                    DateOfChange = new System.DateTime(2021, 4, 6),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Back twice to exit from Main screen." } },
                        { MAP, new List<string>{ "Fixed a bug that caused an undesired redirect when launching the Map." } }
                    }
                });

                // A single category holding six change-points renders as one heading with six
                // bullet lines and no spacer.
                logList.Add(new ChangeLog
                {
                    Version = "1.5.0.0",
                    DateOfChange = new System.DateTime(2021, 3, 30),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ "Updated Banners", "Updated Characters", "Updated Weapons", "Updated Artifacts", "Updated Enemies", "Updated Domains" } }
                    }
                });

                // One heading with one bullet. Reusing the same constant as other entries keeps
                // the heading text identical across rows.
                logList.Add(new ChangeLog
                {
                    Version = "1.4.2.0",
                    DateOfChange = new System.DateTime(2021, 3, 9),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ "Updated Banners" } }
                    }
                });

                // Two categories, each with one bullet: heading, spacer, heading.
                logList.Add(new ChangeLog
                {
                    Version = "1.4.1.4",
                    DateOfChange = new System.DateTime(2021, 2, 23),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ "Updated Yae Miko's Talent descriptions and previews." } },
                        { INVENTORY, new List<string>{ "The Character list in the Inventory now shows Constellation count." } }
                    }
                });

                // Three categories with one, one and three bullets render as three headings
                // separated by two spacers.
                logList.Add(new ChangeLog
                {
                    Version = "1.4.1.3",
                    DateOfChange = new System.DateTime(2021, 2, 20),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Added an option to Settings to backup your Genshin Assistant data. This backup may be neccessary to restore in a future version of the app if breaking changes are made." } },
                        { TRACKER, new List<string>{ "Fixed a bug where ascending a character/weapon would not save the changes to material reductions." } },
                        { DATABASE, new List<string>{ "Updated Portrait for Yae Miko." , "Updated Builds for Yae Miko.", "Updated Stories for Yae Miko."  } }
                    }
                });

                // A one-bullet entry. Text in parentheses is part of the displayed string, not
                // formatting.
                logList.Add(new ChangeLog
                {
                    Version = "1.4.1.1",
                    DateOfChange = new System.DateTime(2021, 2, 17),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string> { "Updated Stories for Yae Miko (Partial)" } }
                    }
                });

                // Two categories with five and six bullets. The trailing comma after the last
                // initializer element is legal C# and adds no empty entry.
                logList.Add(new ChangeLog
                {
                    Version = "1.4.1.0",
                    DateOfChange = new System.DateTime(2021, 2, 16),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Fixed text error in (Weapon) Predators Refinements.", "Fixed Inventory not updating Levels when changed in Tracker.", "Fixed Shenhe C6 having random text from C5.", "Fixed some dates in builds.", "Changed Weekly Boss names and titles to match the game." } },
                        { DATABASE, new List<string>{ "Updated Wish Banners.", "Updated Character Database", "Updated Weapon Database", "Updated Material Database", "Updated Enemy Database", "Updated Map Locations" } },
                    }
                });

                // A single category, with a trailing comma that the initializer ignores.
                logList.Add(new ChangeLog
                {
                    Version = "1.4.0.5",
                    DateOfChange = new System.DateTime(2021, 1, 26),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ "Updated Wish Banners." } },
                    }
                });

                // Two headings, one spacer; the second category contributes two bullets.
                logList.Add(new ChangeLog
                {
                    Version = "1.4.0.4",
                    DateOfChange = new System.DateTime(2021, 1, 13),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Bug Fixes." } },
                        { DATABASE, new List<string>{ "Updated Shenhe & Yun Jin's Builds.", "Updated Yun Jin's Stories."} }
                    }
                });

                // Three categories with two, one and five bullets, giving three headings and two
                // spacers.
                logList.Add(new ChangeLog
                {
                    Version = "1.4.0.0",
                    DateOfChange = new System.DateTime(2021, 1, 5),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "New Customization added to the Customizations screen in the Navigation Menu.", "You can now enable Alternative Outfits to change Character Icons and Portraits to their Alternatives if they have any available."} },
                        { PARTY, new List<string>{ "You can now change Traveler's Element from Party Manager by tapping on Traveler from your Party List."}},
                        { DATABASE, new List<string>{ "Updated Character Database", "Updated Weapon Database", "Updated Material Database", "Updated Enemy Database", "Updated Wish Banners" } }
                    }
                });

                // The DateTime constructor takes year, month and day in that order. The row shows
                // this value through the format string in InitializeViews, unchanged.
                logList.Add(new ChangeLog
                {
                    Version = "1.3.9.8",
                    DateOfChange = new System.DateTime(2021, 12, 16),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Bug Fixes." } },
                        { DATABASE, new List<string>{ "Updated Builds."} }
                    }
                });

                // Three categories with three, eight and four bullets. The eight-item list spans
                // several source lines but is still one List<string>, and each string becomes its
                // own bullet.
                logList.Add(new ChangeLog
                {
                    Version = "1.3.9.0",
                    DateOfChange = new System.DateTime(2021, 12, 8),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "You can now save your UID in Game Tracker.", "The only purpose of this is to make it easier to copy incase you want to paste it somewhere.", "It serves no other function and most users can ignore it completely. it's just added for your convinience."} },
                        { CALCULATOR, new List<string>{
                            "Added a Calculator to the Navigation Menu.",
                            "Its a Beta feature meaning it might have issues",
                            "Here you can add as many Characters and Weapons you want and Calculate the total amount of Materials you need for all of them.",
                            "Results are separated into categories for Character, Weapon and the Common Materials for both.",
                            "When you have added the Characters and Weapons, you can tap on them to set their Current and Target Levels in the same way as the Trackers.",
                            "The Calculator does not assume that you want to use the same values that you've set in your Tracker, but if you do, you can just tap the Tracker Options button and choose Copy Tracker.",
                            "Current and Target levels for Calculator are stored separately from Tracker, this way you can play with the Calculator without interfering with your Tracker setups.",
                            "The Characters and Weapons that you add will be remembered, and their Current Level and Target Levels will also be remembered. This means you can freely add and remove Characters and Weapons without having to set the Levels again.",
                            } },
                        { DATABASE, new List<string>{ "Updated Character and Weapon Database.", "Updated Character Builds.", "Builds now show the date they were last updated.", "Updated Wish Banners."} }
                    }
                });

                // Four categories give four headings and three spacers. The NOTIFICATIONS key
                // displays as the literal text of that constant, and the first category has five
                // bullets.
                logList.Add(new ChangeLog
                {
                    Version = "1.3.8.5",
                    DateOfChange = new System.DateTime(2021, 11, 25),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ 
                            "Convenient shortcut buttons are shown when tapping on a Character or Weapon from various places in the app.",
                            "When Character Icons are tapped, you can choose whether to go to the Character Screen, Tracker, Farming Guide, View Builds or set their EQ (EQ applies to the currently selected Party Preset. If you have EQ on a Character in one Preset but not the other it will only show the one from the Preset that is currently selected.)",
                            "When Weapon Icons are tapped, you can choose to go to the Weapon Screen, Tracker, View Builds and Farming Guide.",
                            "Character and Weapon Screens will also have buttons to access the Tracker and Builds too under the bio/descriptions.",
                            "Materials also have shortcuts when tapping them from certain areas of the app like Inventory and Domain Drops. You can view the Material Info or Set the amount you have for the Inventory."
                        } },
                        { NOTIFICATIONS, new List<string>{
                            "Added a new option to the Navigation Menu called Notifications.",
                            "Everything to do with Notifications will be here.",
                            "You can enable, disable and set time for predefined notifications, at the moment there is only Daily Check In Alarm."
                        } },
                        { DATABASE, new List<string>{ "Updated Artifact Database", "Updated Material Database", "Updated Enemy Database", "Updated Domain Database" } },
                        { BANNER, new List<string>{ "Banners have been updated and also account for the two Character Banners that the latest game update has added. These two Character Banners have shared pity." } },
                    }
                });

                // One category with one bullet, so no spacer is drawn.
                logList.Add(new ChangeLog
                {
                    Version = "1.3.7.3",
                    DateOfChange = new System.DateTime(2021, 11, 6),
                    Details = new Dictionary<string, List<string>>
                    {
                        { TRACKER, new List<string>{ "Squashed a bug where Traveler Local Specialities where missing." } },
                    }
                });

                // Three categories with one bullet each render as heading, spacer, heading,
                // spacer, heading.
                logList.Add(new ChangeLog
                {
                    Version = "1.3.7.2",
                    DateOfChange = new System.DateTime(2021, 11, 5),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DOMAIN_DROPS, new List<string>{ "Squashed a bug where Characters who had values set on Talent Trackers would not show on Domain Drops when Inventory or Party Filter was set." } },
                        { TRACKER, new List<string>{ "Squashed some bugs with Traveler Trackers that caused every Element of Traveler to have the same Target Levels for the same Trackers." } },
                        { ACTIVITYTRACKER, new List<string>{ "Calla Lily Reset time fixed." } },
                    }
                });

                // Five categories with one, one, four, one and one bullets, so five headings and
                // four spacers.
                logList.Add(new ChangeLog
                {
                    Version = "1.3.7.0",
                    DateOfChange = new System.DateTime(2021, 11, 4),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DOMAIN_DROPS, new List<string>{ "Squashed a bug that caused all Weapon Domains on a Sunday, to show the same Weapons when tapping the View Weapons button." } },
                        { INVENTORY, new List<string>{ "Squashed a bug where modifications to Inventory would affect Party Setup." } },
                        { TRACKER, new List<string>{ "Tap on any Material in the Inventory to set the Amount that you have. Alternatively you can set the amount from a Material Dialog.", "When looking at Ascension or Talent trackers, you will see if you have enough Materials to get to your target level.", "If you have enough Materials, you can tap the Ascend button to remove those materials from your Inventory and Update the Tracker Progress.", "You have to Ascend every phase individually."} },
                        { BANNER, new List<string>{ "Switched Banners" } },
                        { DATABASE, new List<string>{ "Updated Character, Weapon and Material Database." } },
                    }
                });

                // Seven categories give seven headings and six spacers, with eight bullets under
                // the tracker category. In InitializeViews, LastOrDefault enumerates all seven
                // pairs on each of the seven passes.
                logList.Add(new ChangeLog
                {
                    Version = "1.3.6.0",
                    DateOfChange = new System.DateTime(2021, 10, 28),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "When setting Weapons and Artifact Sets to Characters in Party or Farming Guide config, Tap the options button to delete the build or copy over an existing compatible build.", "Compatible means that the two Character's have the same Weapon type.", "Builds from your Party can be copied to your Custom Farming Guide and vica versa.", "A build is only copyable if both the Weapon and the Artifact Sets have been defined.", "Change Server Time from Game Tracker instead of Domain Drops Options." } },
                        { PARTY, new List<string>{ "Party Manager has two icon buttons, the first button will show an overview of Party Bonuses including Elemental Resonance and Utility Passives. The second button will show all compatible Reactions.", "When looking at the Party Overview, you will also see a warning if you have more than one Character in your Party with the same non stackable Bonus." } },
                        { DATABASE, new List<string>{
                            "Added full Talent Stats. Stats are not guaranteed to be 100% accurate and some stats may be off point by upto a value of 2 due to calculation & rounding strategies.",
                            "Character Tabs are swipable again.",
                            "Updated Aloys Builds" } },
                        { TRACKER, new List<string>{
                            "Tap on a Character or Weapon from the Inventory to launch a Progress Tracker.",
                            "For Character Trackers you can set your Level, Friendship, Ascension Phase, Constellation and Talent Levels.",
                            "For Weapon Trackers you can set your Level, Ascension Phase and Refinment Rank.",
                            "These Trackers also double as a calculator. You can set your Current Level and Target Level and each trackable item will have a drop down overview of what you need to progress to your Target Level.",
                            "For example you set your Character Level to 20 and the Target to 60. You will then see how much EXP and Enhancement materials you need from Level 20 - 60.",
                            "Constellation and Refinment Rank Trackers will just show what the next unlock will be.",
                            "Target Levels are set to the whatever the max is by default. Tap a Tracker Item to adjust the Current and Target Levels. Tap on the drop down arrow for the progress overview.",
                            "At the moment the Trackers are independant. In a future update the Tracker Progress of Characters and Weapons will be used in other features."
                        } },
                        { DOMAIN_DROPS, new List<string>{ "If you set the Inventory or Party Filter in Domain Drops, Characters and Weapons will only show if they need the material based on their Tracker Progress." } },
                        { ACTIVITYTRACKER, new List<string>{
                            "Added an Activity Tracker to the Navigation Menu. Here you can keep track of daily and weekly activities that have reset cooldowns such as Harvesting, Mining and collecting rewards.",
                            "Mark an Activity as completed to put it in Reset Mode. The activity will then display an estimated countdown to the reset of this Activity.",
                            "Once an Activity has been reset, the Activity in the Activity list will become Available again and you will receieve a notification.",
                            "For example, you just harvested all them Naku Weeds that you could find. Local Specialities take 48 hours to respawn. You mark Naku Weed as complete and focus on something else.",
                            "Keep an eye on your Activites to know when resets are complete and Activities are available again.",
                            "You could use the Activity Tracker as a checklist aswell as a reminder service.",
                        } },
                        { BANNER, new List<string>{ "Character & Weapon Banners show the start and end dates." } }
                    }
                });

                // Four categories with four, five, four and one bullets, so four headings and
                // three spacers.
                logList.Add(new ChangeLog
                {
                    Version = "1.3.2.0",
                    DateOfChange = new System.DateTime(2021, 10, 13),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Bug Fixes", "Fixed an issue that may have affected users when attempting to do the Daily Check-In", "Fixed an issue that may have affected users when attempting to mark pins as hidden on the Interactive Map", "Daily Check-In Alarms are now disabled by default for new users. You can enable and set a daily reminder notification from the App Settings." } },
                        { TRACKER, new List<string>{
                            "Introducing the Game Tracker. Here you can set your Adventure Rank, World Level and Trust Rank.",
                            "Domain Drops will now be labeled with the amounts that could drop based on your Adventure Rank or selected Domain Challenge.",
                            "At the moment the only use of setting World Level is that if you leave it on Zero, all drops will show but without amounts, otherwise if the World Level is set above 0, the drops will be based on your Adventure Rank.",
                            "At the moment there is no use for setting Trust Rank but it will be used in future features.",
                            "This does not apply to Enemy Drops or Farming Guide or any other place where Material drops are shown. These will be supported later."
                        } },
                        { DATABASE, new List<string> {
                            "Updated the Enemy Database.",
                            "Updated the Weapon Database.",
                            "Updated the Material Database.",
                            "Domains now show all challenges and enemy waves. If you've set your Adventure Rank from the Game Tracker, the highest available Challenge will be automatically chosen for you when you view a Domain."
                        } },
                        { BANNER, new List<string> { "Updated Wish Banners." } }
                    }
                });

                // One category with four bullets; no spacer follows it.
                logList.Add(new ChangeLog
                {
                    Version = "1.3.0.3",
                    DateOfChange = new System.DateTime(2021, 10, 10),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Bug Fixes", "Artifact Filter Crash Fix", "Resin Tracker Options Crash Fix", "Customizations Scroll Fix" } },
                    }
                });

                // The largest entry: eight categories give eight headings and seven spacers, and
                // the party category alone adds nine bullets. Every key is distinct, as the
                // dictionary initializer requires.
                logList.Add(new ChangeLog
                {
                    Version = "1.3.0.0",
                    DateOfChange = new System.DateTime(2021, 10, 3),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Squashed some bugs.", 
                        "The Navigation Menu Header Icon can be changed to any Character Icon in the Database by tapping on it.",
                        "The Navigation Menu Background can be changed to any Namecard in the Database by tapping the wallpaper icon under the Settings icon.",
                        "Change Travelers Element from the Navigation Menu by tapping the Element button in the bottom right corner. Previously Traveler's element was set from the Party feature, but now you can just change it any time and all features that are conerned with Traveler will use the element that you set here.",
                        "Added a new screen called Customizations has been added to the Navigation Menu. From here you can change Traveler's icon and set the default icon for Artifact Sets. Previously Artifact Sets were represented by the Feather icon. Now you can choose.",
                        "Added a new section to the Navigation Menu called Guides. Here you can use the Farming Guide, view all the Character Builds and the Elements Guide."
                        } },
                        { INVENTORY, new List<string>{ 
                        "New Inventory feature added.",
                        "Register the Characters and Weapons that you own and want to keep track of.",
                        "You can also add/remove a Character or Weapon from their screen.",
                        "At the moment there is little use for the Inventory. In a future update new features that will be tied to Inventory items will be introduced. One of these will be the new Tracker System. Support for adding Materials to the Inventory will come later.",
                        "Some Lists can be filtered by Inventory items too."
                        } },
                        { DOMAIN_DROPS, new List<string>{ 
                        "New options added to Domain Drops, accessed by tapping on the Day of Week at the top of the page.",
                        "Select which Server time you want to go by and the Reset countdown will show under the Day of Week.",
                        "You can filter Domains based on whether the Characters or Weapons exist in your Inventory or Party.",
                        "Choose whether or not to show Traveler. (If this option is switched off, Traveler will not show even if they are in your Inventory or Party)."
                        } },
                        { PARTY, new List<string>{ 
                        "Party Manager has been redesigned.",
                        "You can build upto 4 Parties.",
                        "Parties are locked to 4 characters.",
                        "Parties show Elemental Information such as Resonance and compatible Reactions by tapping the Elemental Overview button.",
                        "Associate Weapons and Artifacts with your Party Members and see a break down of bonuses that come from the build.",
                        "Associations support a weapon and a combination of upto 3 Artifact sets (e.g. 2x 2-piece bonus + 1x 1-piece bonus).",
                        "Take note that Associations are linked to the Preset. This is to allow you to make different configurations on different presets if you wish to.",
                        "An option to copy an association from one Preset to another will be available soon if not at the time of this update.",
                        "Character and Weapon Trackers have been removed from Party Manager where they used to be. They will make a come back in a future update and will be accessible from the Inventory."
                        } },
                        { DATABASE, new List<string>{ 
                        "On the Weapon Screens, the stats section has been seperated from the ascension materials section.",
                        "Character screens have a new tab dedicated to Ascension and Talent materials. You can view Materials per Ascension Phase or the Total amount needed.",
                        "Character Profile screens have a stat widget (like the one on the weapon page).",
                        "Character Talents now show Cooldowns, Durations and Energy Costs.",
                        "Artifact screens now show all the pieces of the set (e.g. flower, plume etc.).",
                        "Added Kokomi.",
                        "Updated Aloy's Stories & Talent Previews."
                        } },
                        { FARMING, new List<string>{ 
                        "Farming guide is now a fully independant feature.",
                        "You can launch it for your curently selected Party Preset (can be changed by tapping Manage Party).",
                        "You can launch a Farming Guide for any Character, Weapon or Artifact Set.",
                        "You can create a custom Farming Guide, It's done in the same way as creating a Party except there is no limit to how many Characters you have."
                    } },
                        { BANNER, new List<string>{
                            "After making 1 or 10 wishes, you have a chance to Undo the action. Registering 10 wishes counts as 1 action. Every action is stored whilst the app is running and cleared once you close the app.",
                            "Wish Actions can also be undone using the Undo button under the Pity Trackers.",
                            "Reset the current Banner with the Reset Button under the Pity Trackers."
                        } },
                        { RESINTRACKER, new List<string>{
                            "Quick adjustment buttons added to the Resin Tracker. When you tap on the Resin button to bring up the number input dialog, there are three buttons, +60, -20 and -30 resin." 
                        } }
                    }
                });

                // One category with three bullets. A trailing comma after its element is allowed.
                logList.Add(new ChangeLog
                {
                    Version = "1.2.6.0",
                    DateOfChange = new System.DateTime(2021, 9, 6),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ 
                            "Added Build Guides for Raiden & Sara.",
                            "New Weapon Detail screens that will show, if any, Character Builds that they are recommended for, Refinement Levels, Ascension Materials and costs.",
                            "Updated Talent Previews for Raiden & Sara."
                        } },
                    }
                });

                // Three categories with one, three and two bullets, giving two spacers.
                logList.Add(new ChangeLog
                {
                    Version = "1.2.5.2",
                    DateOfChange = new System.DateTime(2021, 9, 3),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DOMAIN_DROPS, new List<string>{ "Traveler shows up on Domain Drops now." } },
                        { FARMING, new List<string>{ 
                            "Added a new screen dedicated to the Farming Guide",
                            "You can use this to launch the Party Farming Guide or a Farming Guide for any individual Character, Weapon or Artifact without having to go through the other screens first.",
                            "Previously Party Farming and Character Tracking was done through Party Manager but that will be repurposed in the future and Farming Guide and Trackers will become seperate features."
                        } },
                        { DATABASE, new List<string>{ "Added Character: Aloy", "Added Weapon: Predator" } }
                    }
                });

                // Six categories with four, one, one, one, one and seven bullets, so six headings
                // and five spacers.
                logList.Add(new ChangeLog
                {
                    Version = "1.2.5.0",
                    DateOfChange = new System.DateTime(2021, 9, 1),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ 
                            "Navigation has been changed from tabs at the bottom to a slide out menu from the side.",
                            "Now all features and options are grouped into one place making them more accesible.",
                            "This also increases the amount of screen to view the content in.",
                            "App Settings are accessible by tapping the Settings Cog Icon in top right corner of the navigation menu.",
                        } },
                        { RESINTRACKER, new List<string>{ 
                           "Squashed a bug where notifications for 40 and 60 resin only worked when notifications for 20 resin was also enabled."
                        } },
                        { PARTY, new List<string>{ "Reorder party by long pressing on an item and then dragging and dropping to a new position." } },
                        { TRACKER, new List<string>{ "Squashed a bug with Traveler's Tracker where Constellation was not unique for each Element." } },
                        { BANNER, new List<string>{ "Updated Wish Banners" } },
                        { DATABASE, new List<string>{ 
                            "Added Characters: Raiden & Sara",
                            "Added Weapons: Engulfing Lightning & The Catch",
                            "Added Character Build guides showing recommended Weapons and Artifact Sets (including stats) for different types of Builds. These can be viewed from the Character Screens. New Character's builds will come later.",
                            "You can now view Materials, Enemies, Domains and Elements from the Database Menu.",
                            "Elements can also be viewed by tapping them when in the Character or Domain screens.",
                            "Updated Talent Previews for Yoimiya, Sayu & Electro Traveler.",
                            "Changed the way items look in Vertical and Grid modes.",
                        } }
                    }
                });

                // One category with two short bullets.
                logList.Add(new ChangeLog
                {
                    Version = "1.2.3.3",
                    DateOfChange = new System.DateTime(2021, 8, 18),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Stability Update", "Bug Fixes"} }
                    }
                });

                // Six categories with two, three, six, one, three and one bullets; five spacers
                // separate them.
                logList.Add(new ChangeLog
                {
                    Version = "1.2.3.0",
                    DateOfChange = new System.DateTime(2021, 8, 12),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "About and Privacy updated, accessible from the Three Dots Menu.", "The Daily Check-In screen has a refresh button in the Toolbar now." } },
                        { DOMAIN_DROPS, new List<string>{ 
                            "Violet Court was not being shown on Sunday, this is now fixed.",
                            "Characters, Domain headers, Enemies and Materials can be tapped for more info.",
                            "Weapon Domains now have a button you can tap to see a list of Weapons that require that material."
                        } },
                        { DATABASE, new List<string>{ 
                            "Added Characters: Yoimiya & Sayu",
                            "Ayaka's stories updated.",
                            "Updated Weapon: Thundering Pulse",
                            "When tapping on a Local Speciality, there will be an option to view it's locations on the Map.",
                            "When viewing Artifacts, there is now a list of domains or enemies that drop it.",
                            "When viewing Traveler in the Database, you can now change the element from the Profile screen"
                        } },
                        { FARMING, new List<string> { "Party Farming Filter now includes options for each Tab for a more customized Farming Guide" } },
                        { BANNER, new List<string> {
                            "Pity trackers have been removed from the Banner tab. Instead you will tap a Banner to launch a pity tracker for that Banner.",
                            "Pity trackers now show additional info about what items are featured, drop rates and rules for each banner are explained.",
                            "When registering wishes. Expected results will be indicated",
                        } },
                        { RESINTRACKER, new List<string> { "Get a notification every 40 or 60 resin regenerated options added." } }
                    }
                });

                // Four categories with three, one, five and one bullets, giving three spacers.
                logList.Add(new ChangeLog
                {
                    Version = "1.2.1.0",
                    DateOfChange = new System.DateTime(2021, 7, 23),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Get your Daily Check-In Rewards through the app's Three Dots Menu.", "You can toggle Daily Check-In reminder notifications from the Settings Screen.", "Various Performance Tweaks." } },
                        { BANNER, new List<string>{ "Updated Wish Banners." } },
                        { DATABASE, new List<string>{ "Added Character: Ayaka.", "Added Electro Traveler.", "Added 2 new Artifacts.", "Added 7 new Weapons.", "Zhongli's Constellation icons were in the wrong order, they have been corrected." } },
                        { FARMING, new List<string>{ "Added Inazuma Enemies / Bosses." } }
                    }
                });

                // One category with one bullet, the simplest row shape apart from an entry with
                // empty Details.
                logList.Add(new ChangeLog
                {
                    Version = "1.2.0.2",
                    DateOfChange = new System.DateTime(2021, 7, 17),
                    Details = new Dictionary<string, List<string>>
                    {
                        { BANNER, new List<string>{ "Squashed a bug that causes crashes on some devices, when attempting to register 1 wish." } }
                    }
                });

                // One category with one bullet; the punctuation inside the string is displayed as
                // written.
                logList.Add(new ChangeLog
                {
                    Version = "1.2.0.1",
                    DateOfChange = new System.DateTime(2021, 7, 15),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ "Squashed a bug that caused Razor to have no vision ?!." } }
                    }
                });

                // Four categories. The first database bullet embeds \n escapes, so one bullet
                // string carries several lines rather than being split into separate points.
                logList.Add(new ChangeLog
                {
                    Version = "1.2.0.0",
                    DateOfChange = new System.DateTime(2021, 7, 14),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Implemented Material Design for Dialogs." , "Dark Mode was kinda too dark. Now it's slightly lighter." } },
                        { DATABASE, new List<string>{ 
                            "New Character Detail Screens with the following:\n\n- Basic Bio.\n- Talents (Revamped).\n- Constellation (Revamped).\n- Story.",
                            "Track your progress as you read each section of a Character's Story.",
                            "Added Weapon: The Alley Flash.",
                            "Added Weapon: Wine and Song.",
                            "Updated Weapon Info: Serpent Spine / Primordial Jade Winged Spear"
                        } },
                        { BANNER, new List<string>{ "Registering a single wish will now show a confirmation." } },
                        { TRACKER, new List<string>{ "Talents that are being affected by Constellation will be a different color." } }
                    }
                });

                // Two categories with one and two bullets: heading, spacer, heading.
                logList.Add(new ChangeLog
                {
                    Version = "1.1.8.5",
                    DateOfChange = new System.DateTime(2021, 6, 30),
                    Details = new Dictionary<string, List<string>>
                    {
                        { BANNER, new List<string>{ "Updated Wish Banners." } },
                        { DATABASE, new List<string>{ "Added Character: Kazuha.", "Added Weapon: Freedom Sworn."  } }
                    }
                });

                // One bullet whose text uses \n escapes to list its options inside a single
                // string.
                logList.Add(new ChangeLog
                {
                    Version = "1.1.8.3",
                    DateOfChange = new System.DateTime(2021, 6, 29),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "New Settings screen (Three Dots Menu => Settings) with the following options.\n- Toggle Haptic Feedback.\n- Toggle Light/Dark mode.\n- Change font style.\n- Manage Data." } },
                    }
                });

                // Two categories with one and three bullets, with a trailing comma after the last
                // element.
                logList.Add(new ChangeLog
                {
                    Version = "1.1.8.0",
                    DateOfChange = new System.DateTime(2021, 6, 28),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ "When looking at Character Talents, you can preview a GIF showcase of the Talent being used. Applies to all Normal Attack, Elemental Skill & Elemental Burst Talents." } },
                        { MAP, new List<string>{ "Optimizations.", "Toggle Fullscreen mode added to Toolbar. Fullscreen can be exited from Map Options.", "Refresh button added to Toolbar." } },
                    }
                });

                // Four categories with one, three, one and two bullets, so three spacers.
                logList.Add(new ChangeLog
                {
                    Version = "1.1.7.0",
                    DateOfChange = new System.DateTime(2021, 6, 22),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Squashed a bug that causes crashes in devices running Android 6~."  } },
                        { RESINTRACKER, new List<string>{ "Resin Tracker has some new options available.", "Options are explained in more detail by tapping the info buttons.", "An additional progress bar shows how long until a single Resin is replenished." } },
                        { MAP, new List<string>{ "Save upto 10 Snapshots. A Snapshot records the current filter settings and location on the map. Give your snapshots a description to tell them apart."  } },
                        { DATABASE, new List<string> { "Added Normal Boss: Meguu Kenki.", "Added Weapon: Dodoco Tales." } }
                    }
                });

                // Six categories with one, three, one, two, one and one bullets; five spacers
                // separate them.
                logList.Add(new ChangeLog
                {
                    Version = "1.1.5.5",
                    DateOfChange = new System.DateTime(2021, 6, 14),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "If the app crashes unexpectedly, it will attempt to auto restart." } },
                        { MAP, new List<string>{
                            "Teyvat Interactive map added. Look for the map icon in the top left corner on the main screen.",
                            "Save the state of the map by tapping Map Options on the status bar at the bottom of the screen. If you access the map from different places in the app, the previous state will be replaced so you can Save your state and restore it at will. At the moment there can only be one saved state but in the future expect to be able to save multiple states.",
                            "Note: The map may often appear to be fully loaded but you won't immediately be able to navigate, or maybe the relevant icons are not showing up. There is often a few seconds delay before the map is actually fully loaded so bare that in mind and be patient.",
                        } },
                        { FARMING, new List<string>{
                            "View Domain, Boss and Enemy Locations on the Map from the Farming Guide. The point of interest will be in the center of the screen."
                        } },
                        { PARTY, new List<string>{
                            "Change how the party list is displayed by toggling the layout in the Party Options. You can choose between a vertical or grid layout.",
                            "Additionally you can choose between three styles that change how the party list looks."
                        } },
                        { RESINTRACKER, new List<string>{
                            "If Resin Tracker is running and the app unexpectedly crashes, the Resin Tracker will attempt to resume itself."
                        } },
                        { DATABASE, new List<string> { "Added Weapon: Mitternachts Waltz." } }
                    }
                });

                // One category with one bullet.
                logList.Add(new ChangeLog
                {
                    Version = "1.1.2.2",
                    DateOfChange = new System.DateTime(2021, 6, 9),
                    Details = new Dictionary<string, List<string>>
                    {
                        { BANNER, new List<string>{ "Updated Wish Banners." } }
                    }
                });

                // Two categories; the second list has three bullets and a trailing comma, which
                // the initializer ignores.
                logList.Add(new ChangeLog
                {
                    Version = "1.1.2.1",
                    DateOfChange = new System.DateTime(2021, 6, 8),
                    Details = new Dictionary<string, List<string>>
                    {
                        { TRACKER, new List<string>{ "Squashed a bug where Constellation changes were not affecting the correct Talent." } },
                        { DATABASE, new List<string>{ 
                            "Layouts updated.",
                            "Change how lists are displayed by tapping the layout button in the toolbar. You can choose between a vertical or grid layout.",
                            "Weapon Update: Alley Hunter.",
                        } }
                    }
                });

                // Two categories with one and two bullets.
                logList.Add(new ChangeLog
                {
                    Version = "1.1.1.0",
                    DateOfChange = new System.DateTime(2021, 6, 4),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DOMAIN_DROPS, new List<string>{ "Switch through the days of the week to see the corresponding domain drops." } },
                        { DATABASE, new List<string>{
                            "Added Stats for Characters & Weapons.",
                            "Lists can now be filtered and sorted by criteria.",
                        } }
                    }
                });

                // One category with one bullet, with a trailing comma in the dictionary
                // initializer.
                logList.Add(new ChangeLog
                {
                    Version = "1.1.0.2",
                    DateOfChange = new System.DateTime(2021, 5, 30),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Text Corrections." } },
                    }
                });

                // Six categories with five, one, three, four, one and one bullets; six headings
                // and five spacers.
                logList.Add(new ChangeLog
                {
                    Version = "1.1.0.1",
                    DateOfChange = new System.DateTime(2021, 5, 28),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ 
                            "All Layouts have been updated." ,
                            "Some Dialogs that contain sub headings with arrow icons can be toggled to show or hide their content. Try tapping on them. These will be remembered while using the app but will not be saved after app is exited.",
                            "Switch between Light & Dark Mode from the Main Menu (Three Dots). Dark mode is the default.",
                            "Performance Tweaks.",
                            "Various Bug Fixes.",
                        } },
                        { TRACKER, new List<string>{
                            "Added a new screen to manage all trackers for a character and their weapon.",
                        } },
                        { FARMING, new List<string>{ 
                            "New option for Party Farming Guide that will show the materials and amounts needed based on tracker progress. This option is disabled by default.",
                            "Accessing Farming Guide from Database will show the total amount needed of each material.",
                            "Common Enemies have been added to the Farming Guide."
                        }},
                        { PARTY, new List<string>{
                            "Long Press on any item in the Party tab to re-order.",
                            "Characters can be moved or copied to another preset.",
                            "All presets have their own backups that will remember previously used Weapons & Artifacts.",
                            "Give your Party members' nicknames."
                        } },
                        { BANNER, new List<string>{ "Register a single wish as many times as you need without having to leave the Banner Tab. Registering 10 wishes will still be handled on another screen." } },
                        { DATABASE, new List<string>{ "Traveler has been added to the Character Database."  } }
                    }
                });

                // One category with two bullets.
                logList.Add(new ChangeLog
                {
                    Version = "1.0.2.2",
                    DateOfChange = new System.DateTime(2021, 5, 21),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ 
                            "Added Character: Eula.", 
                            "Added Weapon: Song of Broken Pines."  
                        } }
                    }
                });

                // One category with four bullets.
                logList.Add(new ChangeLog
                {
                    Version = "1.0.2.1",
                    DateOfChange = new System.DateTime(2021, 4, 30),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ 
                            "Added Normal Boss: Cryo Hypostasis.",
                            "Added Domain of Blessing: Ridge Watch.",
                            "Added Artifact: Pale Flame.",
                            "Added Artifact: Tenacity of the Millelith."
                        } }
                    }
                });

                // One category with two bullets.
                logList.Add(new ChangeLog
                {
                    Version = "1.0.2.0",
                    DateOfChange = new System.DateTime(2021, 4, 29),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ 
                            "Added Character: Yanfei.",
                            "Added Weekly Boss: Azhdaha."  
                        } }
                    }
                });

                // One category with one bullet.
                logList.Add(new ChangeLog
                {
                    Version = "1.0.1.3",
                    DateOfChange = new System.DateTime(2021, 4, 11),
                    Details = new Dictionary<string, List<string>>
                    {
                        { TRACKER, new List<string>{ "Trackers for Traveler have been updated." } }
                    }
                });

                // One category with one bullet.
                logList.Add(new ChangeLog
                {
                    Version = "1.0.1.1",
                    DateOfChange = new System.DateTime(2021, 4, 10),
                    Details = new Dictionary<string, List<string>>
                    {
                        { DATABASE, new List<string>{ "Weapon Update: Windblume Ode." } }
                    }
                });

                // Three categories with two, one and one bullets, giving two spacers.
                logList.Add(new ChangeLog
                {
                    Version = "1.0.1.0",
                    DateOfChange = new System.DateTime(2021, 4, 7),
                    Details = new Dictionary<string, List<string>>
                    {
                        { TRACKER, new List<string>{ 
                            "Added Mora costs & Enhancement Materials.",
                            "Added Trackers for 3 levelable talents."
                        } },
                        { PARTY, new List<string>{ "Change Weapons & Artifacts for characters directly in the Party Tab." } },
                        { DATABASE, new List<string>{ "Added Character: Rosaria." } },
                    }
                });

                // Two categories with one bullet each.
                logList.Add(new ChangeLog
                {
                    Version = "1.0.0.3",
                    DateOfChange = new System.DateTime(2021, 3, 28),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "Performance tweaks."  } },
                        { DATABASE, new List<string>{ "Weapon Update: Elegy of the End."  } },
                    }
                });

                // Added last, so it becomes the bottom row on screen; one heading, one bullet.
                logList.Add(new ChangeLog
                {
                    Version = "1.0.0.0",
                    DateOfChange = new System.DateTime(2021, 3, 23),
                    Details = new Dictionary<string, List<string>>
                    {
                        { GENERAL, new List<string>{ "App was Released." } },
                    }
                });

                // The caller caches this list in the static field, so the entries are not rebuilt
                // until the process restarts.
                return logList;
            }
        }
    }
}
