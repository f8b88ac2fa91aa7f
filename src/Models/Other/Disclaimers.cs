/*
 * Provides the app's fixed disclaimer and explanation texts as static properties. Each property is
 * built once by a private factory method when the class is first used. AboutDisclaimer embeds the
 * daily check-in and map texts. Analytics and bug-reporting texts are lists of separate points.
 * The permission explanations are formatted text items that pair each permission heading with a
 * bullet describing its use.
 */
using System.Collections.Generic;

using GenshinAssistant.Interfaces;

namespace GenshinAssistant.Models.Other
{
    static class Disclaimers
    {
        /// <summary>
        /// Static initializers run in declaration order. DailyCheckInDisclaimer and MapDisclaimer
        /// must stay above AboutDisclaimer, because it reads them. If they came after it, they
        /// would still be null and would appear as empty text.
        /// </summary>
        public static string DailyCheckInDisclaimer { get; } = GetDailyCheckInDisclaimer();
        public static string MapDisclaimer { get; } = GetMapDisclaimer();
        public static string ResinTrackerDisclaimer { get; } = GetResinTrackerDisclaimer();
        /// <summary>
        /// These two lists are shared instances, so any caller that modifies them changes what
        /// every later reader sees.
        /// </summary>
        public static List<string> AnalyticsDisclaimer { get; } = GetAnalyticsPoints();
        public static List<string> BugReportingDisclaimer { get; } = GetBugReportingPoints();
        public static List<IFormattedText> PermissionsExplained { get; } = GetPermissionPoints();
        public static string AboutDisclaimer { get; } = GetAboutDisclaimers();

        /// <summary>
        /// Three points describing what usage data is collected and which analytics services are
        /// used.
        /// </summary>
        static List<string> GetAnalyticsPoints() => new()
        {
            $"Data that is collected is basic usage data about how a user interacts with this app and which features are used the most and least. That is it.",
            $"Genshin Assistant uses Analytic tools from Google Analytics and Microsoft App Center Analytics.",
            $"NO PERSONAL DATA OR DATA THAT CAN PERSONALLY IDENTIFY YOU IS EVER COLLECTED BY GENSHIN ASSISTANT.",
        };

        /// <summary>
        /// Two points describing crash data and how to add detail through the Feedback option.
        /// </summary>
        static List<string> GetBugReportingPoints() => new()
        {
            $"Data that is collected is what actions were taken before a crash or error occurs.",
            $"If a crash or error occurs, a bug report will be automatically sent out. However if you wish to provide more information about the actions that lead to the crash you can use the Feedback option in the Main Menu.",
        };

        /// <summary>
        /// Items come in pairs: a SimpleText heading naming a permission, then a BulletText
        /// explaining it. There are six pairs, so the screen that renders them relies on this
        /// heading-then-bullet order.
        /// </summary>
        static List<IFormattedText> GetPermissionPoints() => new()
        {
            new Format.SimpleText { Text = $"Foreground Service"},
            new Format.BulletText { Text = $"Required to keep a notification that cannot be swiped away which is used to display the progress of the Resin Tracker. A notification that cannot be swiped is an indication that a service is currently running but not in the background, it's in the foreground where you can be aware of it and stop it at will."},

            new Format.SimpleText { Text = $"Network / Internet"},
            new Format.BulletText { Text = $"Some features require internet to work correctly as the resources are access online, however the majority of this app's features are available offline."},

            new Format.SimpleText { Text = $"Prevent Phone From Sleeping"},
            new Format.BulletText { Text = $"This is only neccessary when using the Resin Tracker as Android and/or the device manufacturer may try to put this app to sleep to save battery which would result in the Resin Tracker not working correctly."},

            new Format.SimpleText { Text = $"Control Vibration"},
            new Format.BulletText { Text = $"Only used to indicate that the Resin Tracker has been explicitly started or stopped."},

            new Format.SimpleText { Text = $"Set Alarm"},
            new Format.BulletText { Text = $"Used for scheduling notifications for Daily Check-In and any future features."},

            new Format.SimpleText { Text = $"Run At Startup"},
            new Format.BulletText { Text = $"Used to attempt to reset any scheduled notifications that may have been cleared by Android when you reboot/shutdown your Device."},
        };

        /// <summary>
        /// Newline pairs split the text into paragraphs, ending with the website and a
        /// non-affiliation note.
        /// </summary>
        static string GetDailyCheckInDisclaimer() => $"The Daily Check-In is an Official feature provided by HoYo-Lab (The Official Genshin Impact Community Website). Genshin Assistant simply gives you direct access from within the App.\n\nThe Daily Check-In requires you to log into your game account to claim the rewards. Genshin Assistant cannot see whether you log in or not as this is handled by HoYo-Lab. Even so, log in at your own risk.\n\nThis feature is not guaranteed to work correctly from within the App so use the website if the page is not working correctly.\n\nhttps://www.hoyolab.com/genshin/\n\nGenshin Assistant is not endorsed, sponsored or related to HoYo-Lab.";
        /// <summary>
        /// Shares its structure and closing paragraphs with the daily check-in text, but describes
        /// the interactive map.
        /// </summary>
        static string GetMapDisclaimer() => $"The Interactive Map is an Official feature provided by HoYo-Lab (The Official Genshin Impact Community Website). Genshin Assistant simply gives you direct access from within the App.\n\nThe Map allows you to log into your game account to sync your pins, create pins and create routes. Genshin Assistant cannot see whether you log in or not as this is handled by Hoyo-Lab. Even so, log in at your own risk.\n\nThis feature is not guaranteed to work correctly from within the App so use the website if the page is not working correctly.\n\nhttps://www.hoyolab.com/genshin/\n\nGenshin Assistant is not endorsed, sponsored or related to HoYo-Lab.";
        /// <summary>
        /// Explains that battery optimization can stop or slow the resin timer, and how to exempt
        /// the app.
        /// </summary>
        static string GetResinTrackerDisclaimer() => $"The Resin Tracker may require you to disable battery optimizations that are set by your Device Manufacturer and/or Android in order to work correctly.\n\nIf the timer randomly stops or runs slow then you need to change your settings and remove Genshin Assistant from any kind of battery optimization lists.";
        /// <summary>
        /// Interpolates the two texts above, so it must be built after them.
        /// </summary>
        static string GetAboutDisclaimers() => $"This app is not Official and is not endorsed by, sponsored or related to the original creators (miHoYo) of Genshin Impact. Genshin Impact is a trademark and property belonging to miHoYo and Genshin Assistant and it's Developer take no credit for any of the IP, artwork etc. used in this app.\n\nDaily Check-In:\n{DailyCheckInDisclaimer}\n\nInteractive Map:\n{MapDisclaimer}\n\nGenshin Assistant and it's developer cannot and will not be held responsible for any issues that result by the use of this app. There is no guarantee that this app is fit for any purposes described anywhere. By using this app, you agree and understand all points described here and in the Privacy Screen.\n\nGenshin Assistant is not affiliated with or related to any other third party website or app with the same or similair name.";
    }
}
