/*
 * Holds the game server selection and derives server clock times and daily and weekly reset times
 * from it. A one-second timer recomputes both countdowns and forwards a tick to the time-update
 * listener on the main thread. Computing the daily reset also detects a passed reset and raises
 * the daily reset callback, plus the weekly one on Mondays. Server time is UTC shifted by a fixed
 * number of hours per server, and resets fall at 4 am server time.
 */
using GenshinAssistant.AppDomain.Enums;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Xamarin.Essentials;

namespace GenshinAssistant.Singletons
{
    [DebuggerStepThrough]
    internal class ServerManager : Singleton<ServerManager>
    {
        public interface IServerChangedCallback
        {
            void ServerManager_OnServerChanged(Server server);
        }

        public interface IServerResetCallback
        {
            void ServerManager_OnDailyReset();

            void ServerManager_OnWeeklyReset();
        }

        public interface IServerTimeUpdate
        {
            void ServerManager_OnServerTimeUpdate();
        }

        /// <summary>
        /// Only one time-update listener and one reset listener are kept, and registering another
        /// replaces the previous one.
        /// </summary>
        private IServerTimeUpdate _serverUpdateCallback;
        private IServerResetCallback _serverResetCallback;
        private Dictionary<string, IServerChangedCallback> _serverChangedCallbacks;
        /// <summary>
        /// The latest next daily reset seen so far. The default value means none has been seen, so
        /// the first computation only records it and fires no callbacks.
        /// </summary>
        private DateTime _nextDailyReset;

        public Server CurrentServer => Singleton<AppSettings>.Instance.GetServer();

        public DateTime ServerTime => GetServerTime(CurrentServer);

        public long ServerTimeUnix => GetServerTimeUnix(CurrentServer);
        
        public DateTime DailyResetCountDown { get; private set; }

        public DateTime WeeklyResetCountDown { get; private set; }

        public List<DayOfWeek> DaysOfWeek => GetDaysOfTheWeekStartingToday(CurrentServer);

        private System.Timers.Timer Timer { get; }

        public ServerManager()
        {
            Timer = new System.Timers.Timer(TimeSpan.FromSeconds(1).TotalMilliseconds);
            Timer.Elapsed += (s, e) =>
            {
                // Subtracting the time of day from the next reset gives a DateTime whose clock
                // shows the time left. For example, a reset at 4:00 tomorrow minus 22:30 gives
                // 5:30. This call also drives the reset callbacks every second, on the timer's
                // thread.
                DailyResetCountDown = GetDailyReset(CurrentServer).Subtract(ServerTime.TimeOfDay);
                WeeklyResetCountDown = GetWeeklyReset(CurrentServer).Subtract(ServerTime.TimeOfDay);

                // Elapsed runs on a thread-pool thread, so the tick is marshalled to the main
                // thread. The callback is read again inside in case it was cleared in the
                // meantime.
                if (_serverUpdateCallback != null)
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        _serverUpdateCallback?.ServerManager_OnServerTimeUpdate();
                    });
            };
            Timer.Start();
            
            _serverChangedCallbacks = new Dictionary<string, IServerChangedCallback>();
        }
        public void SetServer(Server server)
        {
            Singleton<AppSettings>.Instance.SetServer(server);

            Singleton<AppSettings>.Instance.SaveChanges();

            // Null values are skipped because RegisterServerChangedCallback can store a null for a
            // new key.
            foreach(KeyValuePair<string, IServerChangedCallback> callback in _serverChangedCallbacks)
                callback.Value?.ServerManager_OnServerChanged(server);
        }

        public DateTime GetServerTime(Server server)
        {
            return server switch
            {
                Server.NA => DateTime.UtcNow.AddHours(-5),
                Server.AS => DateTime.UtcNow.AddHours(8),
                _ => DateTime.UtcNow.AddHours(1),
            };
        }

        public long GetServerTimeUnix(Server server)
        {
            var dateTime = GetServerTime(server);

            // The shifted DateTime keeps Utc kind, so the offset is zero and the shifted clock is
            // read as a UTC instant. For NA this gives real UTC minus 5 hours. ToLocalTime changes
            // the offset but not the instant.
            var localDate = new DateTimeOffset(dateTime);

            return localDate.ToLocalTime().ToUnixTimeMilliseconds();
        }

        public long GetDailyResetUnix(Server server)
        {
            DateTime reset = GetDailyReset(GetServerTime(server));
            return new DateTimeOffset(reset).ToUnixTimeMilliseconds();
        }

        public DateTime GetDailyReset(Server server)
        {
            var serverTime = GetServerTime(server);
            var reset = GetDailyReset(serverTime);

            if (reset > _nextDailyReset)
            {
                bool passedReset = _nextDailyReset != default;
                _nextDailyReset = reset;

                if (passedReset)
                {
                    _serverResetCallback?.ServerManager_OnDailyReset();

                    if (reset.DayOfWeek == DayOfWeek.Monday)
                        _serverResetCallback?.ServerManager_OnWeeklyReset();
                }
            }

            return reset;
        }

        public DateTime GetDailyReset(DateTime serverTime)
        {
            DateTime reset = new DateTime(serverTime.Year, serverTime.Month, serverTime.Day, 4, 0, 0, DateTimeKind.Utc);

            // Exactly 4:00:00 counts as not yet passed, so that same instant is returned; any
            // later time moves the reset to 4 am the next day.
            if(serverTime > reset)
            {
                reset = reset.AddDays(1);
            }

            return reset;
        }

        public long GetWeeklyResetUnix(Server server)
        {
            DateTime reset = GetWeeklyReset(GetServerTime(server));
            return new DateTimeOffset(reset).ToUnixTimeMilliseconds();
        }

        public DateTime GetWeeklyReset(Server server)
        {
            var serverTime = GetServerTime(server);
            return GetWeeklyReset(serverTime);
        }

        public DateTime GetWeeklyReset(DateTime serverTime)
        {
            // Adds days from the next daily reset up to Monday, taking the weekday from 4 hours
            // earlier. For example, Monday 10:00 gives a daily reset on Tuesday plus 6 days, which
            // is next Monday; Monday 02:00 counts as Sunday, plus 0 days, which is Monday 4 am.
            DateTime reset = GetDailyReset(serverTime).AddDays(GetDaysUntilMonday(serverTime.AddHours(-4).DayOfWeek));

            return reset;
        }

        public void RegisterServerTimeUpdateCallback(IServerTimeUpdate callback) => _serverUpdateCallback = callback;
        public void RegisterServerResetCallback(IServerResetCallback callback) => _serverResetCallback = callback;
        public void RegisterServerChangedCallback(string key, IServerChangedCallback callback)
        {
            // A null callback removes an existing key, but for a new key it is stored as a null
            // value.
            if (_serverChangedCallbacks.ContainsKey(key))
            {
                if(callback != null)
                    _serverChangedCallbacks[key] = callback;
                else
                    _serverChangedCallbacks.Remove(key);
            }
            else
                _serverChangedCallbacks.Add(key, callback);
        }

        private List<DayOfWeek> GetDaysOfTheWeekStartingToday(Server server)
        {
            // Shifting back 4 hours makes the list start from the current game day.
            var startDay = GetServerTime(server).AddHours(-4);

            var list = new List<DayOfWeek>();
            var dayList = Enumerable.Range(0, 7).Select(x => startDay.AddDays(x)).ToList();
            foreach (var day in dayList)
            {
                list.Add(day.DayOfWeek);
            }

            return list;
        }

        private int GetDaysUntilMonday(DayOfWeek today)
        {
            switch (today)
            {
                case DayOfWeek.Monday: return 6;
                case DayOfWeek.Tuesday: return 5;
                case DayOfWeek.Wednesday: return 4;
                case DayOfWeek.Thursday: return 3;
                case DayOfWeek.Friday: return 2;
                case DayOfWeek.Saturday: return 1;
                default: return 0;
            }
        }
    }
}
