/*
 * Formats times, durations, weekdays and dates into display strings. Clock strings use zero-padded
 * two-digit fields. Durations drop zero units above seconds. Short dates take English month names
 * from a fixed table instead of the device culture, and ToAbbreviatedDateStringCompat falls back
 * to simpler numeric formats when its culture-based format throws.
 */
using System;
using System.Text;

namespace GenshinAssistant.Extensions
{
    internal static class DateTimeExtensions
    {
        /// <summary>
        /// TimeSpan.Hours is only the 0–23 hour part, so a span of 1 day and 2 hours prints
        /// "02:00:00" and the day is lost.
        /// </summary>
        public static string ToTimeString(this TimeSpan time) => string.Format("{0:00}:{1:00}:{2:00}", time.Hours, time.Minutes, time.Seconds);
        public static string ToTimeString(this DateTime time) => string.Format("{0:00}:{1:00}:{2:00}", time.Hour, time.Minute, time.Second);
        public static string ToTimeString(this DateTimeOffset time) => string.Format("{0:00}:{1:00}:{2:00}", time.Hour, time.Minute, time.Second);
        /// <summary>
        /// Days come from TotalDays truncated to an int, so spans over a month still show as days.
        /// Days, hours and minutes appear only when positive, while seconds always appear. Example:
        /// 1 day, 0 h, 5 min, 3 s gives "1d 5m 3s", and 45 seconds alone gives "45s".
        /// </summary>
        public static string ToRemainingTimeString(this TimeSpan timespan)
        {
            var sb = new StringBuilder();
            int days = (int)timespan.TotalDays;
            if (days > 0)
            {
                sb.Append(string.Format("{0}d ", days));
            }
            int hours = timespan.Hours;
            if (hours > 0)
            {
                sb.Append(string.Format("{0}h ", hours));
            }
            int minutes = timespan.Minutes;
            if (minutes > 0)
            {
                sb.Append(string.Format("{0}m ", minutes));
            }
            int seconds = timespan.Seconds;
            sb.Append(string.Format("{0}s", seconds));
            return sb.ToString();
        }
        /// <summary>
        /// Checks against the local clock at call time. Any day that is neither today nor tomorrow
        /// falls back to the enum name, such as "Monday".
        /// </summary>
        public static string ToDayString(this DayOfWeek day)
        {
            if(day == DateTime.Now.DayOfWeek)
            {
                return "Today";
            }
            if(day == DateTime.Now.AddDays(1).DayOfWeek)
            {
                return "Tomorrow";
            }
            return day.ToString();
        }
        /// <summary>
        /// The first attempt uses the culture's abbreviated month name with a two-digit day. If
        /// that throws, it tries zero-padded numbers such as "03 / 05", and then unpadded numbers.
        /// </summary>
        public static string ToAbbreviatedDateStringCompat(this DateTimeOffset datetime)
        {
            try
            {
                return string.Format("{0:MMM dd}", datetime);
            }
            catch (Exception ex)
            {
                try
                {
                    return string.Format("{0:00} / {1:00}", datetime.Month, datetime.Day);
                }
                catch (Exception x)
                {
                    return string.Format("{0} / {1}", datetime.Month, datetime.Day);
                }
            }
        }
        public static string ToUniversalShortDateString(this DateTimeOffset datetime)
        {
            // Output does not depend on device locale because the month comes from
            // GetAbbreviatedMonth, and the day is not padded: the 5th of March gives "Mar 5".
            return string.Format("{0} {1}", GetAbbreviatedMonth(datetime.Month), datetime.Day);
        }
        public static string ToUniversalShortDateString(this DateTime datetime)
        {
            return "";
        }
        /// <summary>
        /// Values outside 1–12 (0, 13, negatives) give an empty string. June, July and Sept are
        /// written with more than three letters.
        /// </summary>
        public static string GetAbbreviatedMonth(this int month)
        {
            return month switch
            {
                1 => "Jan",
                2 => "Feb",
                3 => "Mar",
                4 => "Apr",
                5 => "May",
                6 => "June",
                7 => "July",
                8 => "Aug",
                9 => "Sept",
                10 => "Oct",
                11 => "Nov",
                12 => "Dec",
                _ => string.Empty
            };
        }

        /// <summary>
        /// Produces year-month-day, then " @ ", then a 24-hour time, with every part except the
        /// year zero-padded to two digits.
        /// </summary>
        public static string ToDateAndTimeString(this DateTime datetime)
        {
            var string_builder = new StringBuilder();
            string_builder.Append(datetime.Year);
            string_builder.Append("-");
            string_builder.Append(string.Format("{0:00}", datetime.Month));
            string_builder.Append("-");
            string_builder.Append(string.Format("{0:00}", datetime.Day));
            string_builder.Append(" @ ");
            string_builder.Append(string.Format("{0:00}", datetime.Hour));
            string_builder.Append(":");
            string_builder.Append(string.Format("{0:00}", datetime.Minute));
            string_builder.Append(":");
            string_builder.Append(string.Format("{0:00}", datetime.Second));
            return string_builder.ToString();
        }
    }
}
