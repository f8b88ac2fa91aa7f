/*
 * Exercises the device's timed jobs: the resin counter, activity resets, the daily check-in
 * reminder and custom notifications. Alarms fire only on the "alarm" command, and AlarmTime reads
 * the time of each one. Shutdown and boot are simulated with broadcasts. One theory edits the
 * saved resin state between two runs to pretend time passed while the phone was off. Reset and
 * server times are computed in the test itself and compared with what the device set.
 */
using System.Globalization;
using System.Text.Json.Nodes;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Tests
{
    // The jobs that run in time: resin tracker, activity tracker, daily check-in page and reminder, custom notifications.
    public class TimeTests
    {
        /// <summary>
        /// The exact text the device prints for a web view, compared as a substring of the screens.
        /// </summary>
        private const string CheckInPage = "webview: https://webstatic-sea.mihoyo.com/ys/event/signin-sea/index.html?act_id=e202102251931481&lang=en-us";

        // The time of the alarm the device fired after the n-th "alarm" command.
        private static DateTime AlarmTime(string output, int n = 0)
        {
            // Single fails unless that screen has exactly one "alarm: " line. Characters 7 to 25
            // are the timestamp after the label.
            var screen = Screen(output, "alarm", n);
            var line = screen.Split('\n').Single(l => l.StartsWith("alarm: "));
            return DateTime.ParseExact(line.Substring(7, 19), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Opens the resin tracker, accepts its first dialog, and sets 150 resin. The tests add
        /// their own steps after it.
        /// </summary>
        private static readonly string[] SetResin150 =
        {
            "menu nav_main_resin", "tap layout_dialog_confirmation_button_confirm",
            "tap resin_counter_resin", "pick numberpicker 150", "tap button_confirm"
        };

        [Fact]
        public void TappingTheResinNotificationOnTheHomeScreenOpensTheResinTracker()
        {
            using var phone = new Phone();
            var output = phone.Run(SetResin150.Concat(new[] { "tap resin_button_start", "menu nav_main_daily", "notification 0" }).ToArray());

            // The daily screen has no resin counter, so finding one on the last screen proves the
            // notification opened the resin tracker.
            Assert.DoesNotContain("#resin_counter_percentage", Screen(output, "menu nav_main_daily"));
            Assert.Contains("#resin_counter_percentage \"150 / 160\"", Phone.Last(output));
        }

        [Fact]
        public void ResinTrackerCountsDownNotifiesAndKeepsItsStateOverAShutdown()
        {
            using var phone = new Phone();
            // 150 plus 60 is capped at 160, which also disables Start. The count is set back to
            // 150, the tracker runs for two seconds, the phone shuts down, and the tracker is
            // stopped.
            var output = phone.Run(SetResin150.Concat(new[]
            {
                "tap resin_counter_resin", "tap button_dialog_input_resin_plus_60", "tap button_confirm",
                "tap resin_counter_resin", "pick numberpicker 150", "tap button_confirm",
                "tap resin_button_start", "wait 2", "broadcast android.intent.action.ACTION_SHUTDOWN", "tap resin_button_stop"
            }).ToArray());

            var capped = Screen(output, "tap button_confirm", 1);
            Assert.Contains("#resin_counter_percentage \"160 / 160\"", capped);
            Assert.Contains("#resin_text_status \"Fully Replenished\"", capped);
            Assert.Contains("#resin_button_start [disabled]", capped);
            var running = Screen(output, "wait 2");
            // 10 missing resin at 8 minutes each make 01:20:00. After about two seconds the timer
            // reads 01:19:5x, so the last digit is left open.
            Assert.Contains("#resin_counter_time \"01:19:5", running);
            Assert.Contains("notification: Resin: 150/160 | Time Remaining: 01:19:5", running);
            Assert.Contains("[150/160] {Dismiss}", running);
            Assert.Contains("#resin_button_stop", running);
            var stopped = Phone.Last(output);
            Assert.Contains("#resin_text_status \"Inactive\"", stopped);
            Assert.Contains("#resin_button_resume", stopped);

            // The restart finds 150 kept and waiting to be resumed. "notification 0 0" takes the
            // first action of the first notification, the Dismiss shown above.
            output = phone.Run("menu nav_main_resin", "tap resin_button_resume", "wait 2", "notification 0 0");
            var restarted = Screen(output, "menu nav_main_resin");
            Assert.Contains("#resin_counter_percentage \"150 / 160\"", restarted);
            Assert.Contains("#resin_button_resume", restarted);
            Assert.Contains("#resin_counter_percentage \"150 / 160\"", Screen(output, "tap resin_button_resume"));
            var resumed = Screen(output, "wait 2");
            Assert.Contains("#resin_counter_percentage \"150 / 160\"", resumed);
            Assert.Contains("notification: Resin: 150/160 | Time Remaining: 01:19:", resumed);
            var dismissed = Phone.Last(output);
            Assert.Contains("#resin_text_status \"Inactive\"", dismissed);
            Assert.Contains("#resin_button_start", dismissed);
        }

        // The phone was off for most of a resin's 8 minutes after a shutdown: resumed, the tracker counts the resin
        // regenerated meanwhile, and the next one (reached in seconds) raises the alerts switched on, or the full alert.
        [Theory]
        [InlineData(119, "You have Replenished another 20 Resin! | You now have 120 / 160", "You have Replenished another 60 Resin! | You now have 120 / 160")]
        [InlineData(159, "Your Original Resin is fully replenished! | You have 160 / 160 Resin.", "#resin_text_status \"Fully Replenished\"")]
        public void ResinResumedAfterThePhoneWasOffReachesTheAlerts(int resin, string alert, string also)
        {
            using var phone = new Phone();
            phone.Run("menu nav_main_resin", "tap layout_dialog_confirmation_button_confirm",
                "tap resin_button_options", "check switch_notify_20_resin", "check switch_notify_40_resin", "check switch_notify_60_resin", "tap button_exit",
                "tap resin_counter_resin", $"pick numberpicker {resin}", "tap button_confirm",
                "tap resin_button_start", "broadcast android.intent.action.ACTION_SHUTDOWN");
            // The state file is edited between runs. Moving TimeWhenStopped back 475 seconds
            // leaves 5 of a resin's 480 seconds, so the 6-second wait reaches the next one.
            var file = Path.Combine(phone.DataFolder, "resintrackerstate.json");
            var state = JsonNode.Parse(File.ReadAllText(file))!;
            var stopped = DateTimeOffset.Parse(state["TimeWhenStopped"]!.GetValue<string>(), CultureInfo.InvariantCulture);
            // Written back in round-trip format so that the device can parse it again.
            state["TimeWhenStopped"] = stopped.AddSeconds(-475).ToString("o");
            File.WriteAllText(file, state.ToJsonString());

            var output = phone.Run("menu nav_main_resin", "tap resin_button_resume", "wait 6");

            // On resume the count is still the stored one, since 475 s did not finish a resin.
            // After the wait it is one higher: 119→120 reaches the 20 and 60 alerts, and 159→160
            // is full.
            Assert.Contains($"#resin_counter_percentage \"{resin} / 160\"", Screen(output, "menu nav_main_resin"));
            Assert.Contains($"#resin_counter_percentage \"{resin + 1} / 160\"", Phone.Last(output));
            Assert.Contains("notification: " + alert, output);
            Assert.Contains(also, output);
        }

        [Fact]
        public void ActivityTrackerCountsDownToResetsAndArmsAnAlarmPerDoneActivity()
        {
            using var phone = new Phone();
            // Marks row 0 and row 7 (a weekly boss) done, then row 0 pending again. It checks the
            // tracked and region filters, fires two alarms, and taps the first notification.
            var output = phone.Run("menu nav_main_activity",
                "pick recyclerview 0", "tap button_complete", "pick recyclerview 7", "tap button_complete",
                "pick recyclerview 0", "tap button_pending",
                "tap buttontracked", "tap buttontracked", "tap buttonliyue",
                "menu nav_main_daily", "alarm", "alarm", "notification 0");

            var dialog = Screen(output, "pick recyclerview 7");
            Assert.Contains("#dialog_title \"Weekly Boss\"", dialog);
            Assert.Contains("#dialog_description \"Beneath the Dragon-Queller\"", dialog);
            Assert.Contains("#button_complete \"Complete\"", dialog);
            var done = Screen(output, "tap button_complete", 1);
            // Occurrences are counted by splitting: n matches give n + 1 parts. Two done rows show
            // two countdowns, and after undoing one only one countdown is left.
            Assert.Equal(2, done.Split("\"Resetting in ").Length - 1);
            Assert.Equal(1, Screen(output, "tap button_pending").Split("\"Resetting in ").Length - 1);
            var tracked = Screen(output, "tap buttontracked");
            Assert.Contains("\"Beneath the Dragon-Queller\"", tracked);
            Assert.DoesNotContain("\"Complete Daily Commissions\"", tracked);
            var liyue = Screen(output, "tap buttonliyue");
            Assert.Contains("\"Harvest Cor Lapis\"", liyue);
            Assert.DoesNotContain("\"Harvest Cecilia\"", liyue);
            // Only the weekly boss is still done, so the first alarm names it and the second finds
            // none left.
            Assert.Contains("notification: An Activity has reset. | Beneath the Dragon-Queller is available again.", Screen(output, "alarm"));
            Assert.Contains("error: no alarm is set", Screen(output, "alarm", 1));
            var tapped = Phone.Last(output);
            Assert.Contains("#textview_currentserver \"Server: EU\"", tapped);
            Assert.Contains("\"Resetting in ", tapped);
        }

        // A weekly boss done: the alarm goes off at the next Monday 04:00 of the server chosen, in real time.
        [Fact]
        public void ActivityAlarmIsSetAtTheServersResetAndFollowsAServerChange()
        {
            using var phone = new Phone();
            // Picker index 1 selects the NA server, as the screen after leaving the editor shows.
            var output = phone.Run("menu nav_main_activity", "pick recyclerview 7", "tap button_complete",
                "tap button_editserver", "tap button_server", "pick numberpicker 1", "tap button_confirm", "tap toolbar_exit",
                "alarm");

            Assert.Contains("#textview_currentserver \"Server: NA\"", Screen(output, "tap toolbar_exit"));
            // NA server time is UTC−5, the offset ResetTimesFollowTheServerClock checks. The loop
            // walks from today's 04:00 to the first one after now that is a Monday.
            var naTime = DateTime.UtcNow.AddHours(-5);
            var reset = naTime.Date.AddHours(4);
            while (reset <= naTime || reset.DayOfWeek != DayOfWeek.Monday)
            {
                reset = reset.AddDays(1);
            }
            // Adding 5 hours turns NA time back into UTC, which is then converted to local time to
            // match the alarm's printed clock. The range allows two seconds early and one late.
            var expected = DateTime.SpecifyKind(reset.AddHours(5), DateTimeKind.Utc).ToLocalTime();
            Assert.InRange(AlarmTime(output), expected.AddSeconds(-2), expected.AddSeconds(1));
        }

        // Daily reset at 04:00 server time; weekly reset on Monday 04:00, also for times between midnight and 04:00.
        [Theory]
        [InlineData("2026-12-10 18:35", "2026-12-11 04:00", "2026-12-14 04:00")]
        [InlineData("2026-12-13 02:00", "2026-12-13 04:00", "2026-12-14 04:00")]
        [InlineData("2026-12-14 02:00", "2026-12-14 04:00", "2026-12-14 04:00")]
        [InlineData("2026-12-14 04:30", "2026-12-15 04:00", "2026-12-21 04:00")]
        public void ResetTimesFollowTheServerClock(string serverTime, string daily, string weekly)
        {
            // On Thursday at 18:35 the daily reset is the next 04:00 and the weekly one is Monday.
            // Before 04:00 on Sunday or Monday both resets fall on that same day. At 04:30 on
            // Monday the weekly reset is a week away.
            var server = new ServerManager();
            var time = DateTime.Parse(serverTime, CultureInfo.InvariantCulture);

            Assert.Equal(DateTime.Parse(daily, CultureInfo.InvariantCulture), server.GetDailyReset(time));
            Assert.Equal(DateTime.Parse(weekly, CultureInfo.InvariantCulture), server.GetWeeklyReset(time));
            // Each offset is checked within 0.01 h of NA −5, AS +8 and EU +1.
            Assert.InRange((server.GetServerTime(Server.NA) - DateTime.UtcNow).TotalHours, -5.01, -4.99);
            Assert.InRange((server.GetServerTime(Server.AS) - DateTime.UtcNow).TotalHours, 7.99, 8.01);
            Assert.InRange((server.GetServerTime(Server.EU) - DateTime.UtcNow).TotalHours, 0.99, 1.01);
        }

        [Fact]
        public void DailyCheckInPageLoadsWithItsDisclaimerOnce()
        {
            using var phone = new Phone();
            // The disclaimer is confirmed on the first visit. The page is refreshed and left, then
            // opened again, and no dialog may appear then.
            var output = phone.Run("menu nav_main_open_hoyo_daily", "tap layout_dialog_confirmation_button_confirm",
                "menu action_refresh", "back", "menu nav_main_open_hoyo_daily");

            var first = Screen(output, "menu nav_main_open_hoyo_daily");
            Assert.Contains("== WebViewActivity \"HoYoLAB Daily Check-In\"", first);
            Assert.Contains(CheckInPage, first);
            Assert.Contains("\"About this feature...\"", first);
            Assert.Contains(CheckInPage, Screen(output, "menu action_refresh"));
            var again = Phone.Last(output);
            Assert.Contains(CheckInPage, again);
            Assert.DoesNotContain("== dialog", again);
        }

        [Fact]
        public void DailyCheckInReminderIsArmedFiredRearmedAndOpensTheCheckIn()
        {
            using var phone = new Phone();
            // Turns on the reminder at 09:30 and fires the alarm twice. It taps the notification,
            // sends a boot broadcast, and fires the alarm once more.
            var output = phone.Run("menu nav_notifications", "check switch_daily_checkin",
                "tap button_daily_checkin", "pick Hour 9", "pick Minute 30", "tap Button1",
                "alarm", "alarm", "notification 0", "broadcast android.intent.action.BOOT_COMPLETED", "alarm");

            var set = Screen(output, "tap Button1");
            Assert.Contains("#textview_daily_checkin_time \"09:30\"", set);
            Assert.Contains("snackbar: Daily Check-in Reminder set for 09:30", set);
            // 09:30 today, or tomorrow if it has already passed, is when the reminder must first
            // fire.
            var expected = DateTime.Today.AddHours(9.5);
            if (expected < DateTime.Now)
            {
                expected = expected.AddDays(1);
            }
            Assert.Equal(expected, AlarmTime(output));
            Assert.Contains("notification: Daily Check-In | Don't forget to claim your Daily Check-In rewards!", Screen(output, "alarm"));
            // Each fire and the boot broadcast re-arm the reminder for the same expected time.
            Assert.Equal(expected, AlarmTime(output, 1));
            var page = Screen(output, "notification 0");
            Assert.Contains("== WebViewActivity \"HoYoLAB Daily Check-In\"", page);
            Assert.Contains(CheckInPage, page);
            Assert.Equal(expected, AlarmTime(output, 2));

            // A fresh run must still show the time and the switch turned on.
            var restarted = Phone.Last(phone.Run("menu nav_notifications"));
            Assert.Contains("#textview_daily_checkin_time \"09:30\"", restarted);
            Assert.Contains("#switch_daily_checkin [checked]", restarted);
        }

        [Fact]
        public void CustomNotificationIsCreatedAndShownInTheList()
        {
            using var phone = new Phone();
            // Sets the title and the message, then picks icon 3 and confirms the new notification.
            var output = phone.Run("menu nav_notifications", "tap button_create",
                "tap textviewTitle", "type edittext_input Claim rewards", "tap button_confirm",
                "tap textviewMessage", "type edittext_input Spend resin before reset", "tap button_confirm",
                "tap buttonIcon", "pick spinner 3", "tap button_confirm", "tap buttonConfirm");

            // Title and message alone leave Confirm disabled, before any icon is chosen.
            Assert.Contains("#buttonConfirm [disabled]", Screen(output, "tap button_confirm", 1));
            Assert.Contains("\"Choose Icon\"", Screen(output, "tap buttonIcon"));
            var list = Phone.Last(output);
            Assert.DoesNotContain("== dialog", list);
            Assert.Contains("#tvTitle \"Claim rewards\"", list);
            Assert.Contains("#tvMessage \"Spend resin before reset\"", list);
            // No time was picked, so the entry shows 00:00.
            Assert.Contains("#timebutton \"00:00\"", list);
            Assert.Contains("#tvTitle \"Claim rewards\"", Phone.Last(phone.Run("menu nav_notifications")));
        }
    }
}
