/*
 * Models countdown targets as subclasses of an abstract Reset, each giving a reset time and the
 * time left until it, both in Unix milliseconds. Daily and weekly resets compute the next reset
 * for the EU, NA and AS servers when constructed. They then pick one by the server currently set
 * in ServerManager, falling back to EU. The specified variants shift the daily times by a duration
 * or count from now. The stored times are not refreshed, so an instance keeps pointing at the same
 * reset after it has passed.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Logger;
using System;

namespace GenshinAssistant.Singletons
{
    // Daily resets 4 am
    internal class DailyReset : Reset
    {
        public long EU_ResetTimeInMillis { get; set; }
        public long NA_ResetTimeInMillis { get; set; }
        public long AS_ResetTimeInMillis { get; set; }

        public DailyReset() : base()
        {
            EU_ResetTimeInMillis = ServerManager.GetDailyResetUnix(Server.EU);
            NA_ResetTimeInMillis = ServerManager.GetDailyResetUnix(Server.NA);
            AS_ResetTimeInMillis = ServerManager.GetDailyResetUnix(Server.AS);
        }

        /// <summary>
        /// Subtracts the server's current time in Unix milliseconds from the stored reset. The
        /// result goes negative once that reset has passed.
        /// </summary>
        public override long GetRemainingTimeUnix()
        {
            return ServerManager.CurrentServer switch
            {
                Server.NA => NA_ResetTimeInMillis - ServerManager.GetServerTimeUnix(Server.NA),
                Server.AS => AS_ResetTimeInMillis - ServerManager.GetServerTimeUnix(Server.AS),
                _ => EU_ResetTimeInMillis - ServerManager.GetServerTimeUnix(Server.EU),
            };
        }

        public override long GetResetTimeUnix()
        {
            return ServerManager.CurrentServer switch
            {
                Server.NA => NA_ResetTimeInMillis,
                Server.AS => AS_ResetTimeInMillis,
                _ => EU_ResetTimeInMillis,
            };
        }
    }

    internal class SpecifiedDailyReset : DailyReset
    {
        public SpecifiedDailyReset() : base()
        {

        }

        /// <summary>
        /// Shifts every server's next daily reset by the same duration. For example, 2 hours moves
        /// the target from 4 am to 6 am server time.
        /// </summary>
        public SpecifiedDailyReset(TimeSpan duration) : base()
        {
            EU_ResetTimeInMillis += (long)duration.TotalMilliseconds;
            NA_ResetTimeInMillis += (long)duration.TotalMilliseconds;
            AS_ResetTimeInMillis += (long)duration.TotalMilliseconds;
        }
    }

    // Weekly resets Monday 4 am
    internal class WeeklyReset : Reset
    {
        public long EU_WeeklyResetInMillis { get; set; }

        public long NA_WeeklyResetInMillis { get; set; }

        public long AS_WeeklyResetInMillis { get; set; }

        public WeeklyReset()
        {
            EU_WeeklyResetInMillis = ServerManager.GetWeeklyResetUnix(Server.EU);
            NA_WeeklyResetInMillis = ServerManager.GetWeeklyResetUnix(Server.NA);
            AS_WeeklyResetInMillis = ServerManager.GetWeeklyResetUnix(Server.AS);
        }

        public override long GetRemainingTimeUnix()
        {
            return ServerManager.CurrentServer switch
            {
                Server.NA => NA_WeeklyResetInMillis - ServerManager.GetServerTimeUnix(Server.NA),
                Server.AS => AS_WeeklyResetInMillis - ServerManager.GetServerTimeUnix(Server.AS),
                _ => EU_WeeklyResetInMillis - ServerManager.GetServerTimeUnix(Server.EU),
            };
        }

        public override long GetResetTimeUnix()
        {
            return ServerManager.CurrentServer switch
            {
                Server.NA => NA_WeeklyResetInMillis,
                Server.AS => AS_WeeklyResetInMillis,
                _ => EU_WeeklyResetInMillis,
            };
        }
    }

    internal class SpecifiedReset : Reset
    {
        public long ResetTimeInMillis { get; set; }

        public SpecifiedReset() : base() { }

        public SpecifiedReset(TimeSpan time) : base()
        {
            // Starts from the current UTC instant, so the target is now plus the given span
            // whatever server is selected.
            var dateTime = DateTimeOffset.FromUnixTimeMilliseconds(UTCNowUnix);
            dateTime = dateTime.Add(time);
            ResetTimeInMillis = dateTime.ToUnixTimeMilliseconds();
        }

        public override long GetRemainingTimeUnix()
        {
            return ResetTimeInMillis - UTCNowUnix;
        }

        public override long GetResetTimeUnix()
        {
            return ResetTimeInMillis;
        }
    }

    internal class UnspecifiedReset : Reset
    {
        /// <summary>
        /// Both methods return the current UTC Unix time, so the remaining value here is the
        /// timestamp itself rather than a difference.
        /// </summary>
        public override long GetRemainingTimeUnix()
        {
            return UTCNowUnix;
        }

        public override long GetResetTimeUnix()
        {
            return UTCNowUnix;
        }
    }

    internal abstract class Reset
    {
        /// <summary>
        /// Resolved from the shared singleton on each access, so the server selection read in the
        /// switches is the current one.
        /// </summary>
        protected ServerManager ServerManager => Singleton<ServerManager>.Instance;

        protected long UTCNowUnix => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        protected long NowUnix => DateTimeOffset.Now.ToUnixTimeMilliseconds();

        public abstract long GetRemainingTimeUnix();

        public abstract long GetResetTimeUnix();
    }
}
