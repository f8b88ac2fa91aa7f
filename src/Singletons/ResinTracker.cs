/*
 * Counts resin back up to a cap of 160 with a one-second System.Timers.Timer. Each tick advances a
 * seconds counter, and every _counterResetTime ticks one resin is added. The resin value itself is
 * persisted in Prefs and clamped to 0–160. A run can start fresh or resume from a
 * ResinTrackerState saved by StoreState, and any saved state is deleted once tracking starts.
 * Start, Stop, Update and Finished are raised through InvokeOnMainThread, while Extra is invoked
 * directly with a notification string resource id.
 */
using System;
using System.Threading;
using GenshinAssistant.Extensions;
using GenshinAssistant.Persistance;

namespace GenshinAssistant.Singletons
{
    class ResinTracker : Singleton<ResinTracker>
    {
        public event Action Start;

        public event Action Stop;

        public event Action Update;

        public event Action Finished;

        public event Action<int> Extra;

        public const int RESIN_CAP = 160;

        public System.Timers.Timer Timer { get; private set; }

        public TimeSpan TimeRemaining { get; private set; }

        public DateTime TimeAtCompletion { get; private set; }

        public int Counter { get; private set; }

        /// <summary>
        /// Integer division truncates: 80 resin gives 8000 / 160 = 50, and 1 resin gives 0.
        /// </summary>
        public int PercentCompleted => (Resin * 100) / RESIN_CAP;

        public int ResinRequired => RESIN_CAP - Resin;

        public int Elapsed { get; private set; }

        public bool IsRunning { get; private set; }

        /// <summary>
        /// Gives minutes per resin: 8 normally, or 1 in test mode.
        /// </summary>
        public int ResinRegenRate => App.Instance.IsTestMode ? 1 : 8;

        /// <summary>
        /// Seconds per resin, fixed at construction: 480 normally, or 60 in test mode.
        /// ResinRegenRate is re-read on every other use.
        /// </summary>
        private readonly int _counterResetTime;

        /// <summary>
        /// Values outside 0–160 are clamped before storage. For example, SetResin(200) stores 160.
        /// </summary>
        public int Resin
        {
            get => Singleton<Prefs>.Instance.GetInt(Prefs.Key.Resin);
            set
            {
                if (value > RESIN_CAP)
                {
                    value = RESIN_CAP;
                }

                if (value < 0)
                {
                    value = 0;
                }

                Singleton<Prefs>.Instance.StoreInt(Prefs.Key.Resin, value);
            }
        }

        public ResinTracker() : base()
        {
            Timer = new System.Timers.Timer(TimeSpan.FromSeconds(1).TotalMilliseconds);
            _counterResetTime = (int)TimeSpan.FromMinutes(ResinRegenRate).TotalSeconds;
        }

        // -- PUBLIC -----------------------------------------------------------

        public bool HasStoredState()
        {
            return DataStorage.GetFile<ResinTrackerState>(Filename.ResinTrackerState) != null;
        }

        /// <summary>
        /// Saves the wall-clock time of the stop, so that ResumeAfterReboot can subtract the time
        /// that passed while the timer was not running.
        /// </summary>
        public void StoreState()
        {
            var state = new ResinTrackerState
            {
                TimeWhenStopped = DateTime.Now,
                TimeRemaining = TimeRemaining,
                Counter = Counter,
                Elapsed = Elapsed
            };

            state.Store();
        }

        public void RemoveStoredState()
        {
            var state = GetStoredState();

            state?.Delete();
        }

        /// <summary>
        /// Only these two exact strings resume from saved state. Any other value, including null,
        /// starts a fresh run from the current resin.
        /// </summary>
        public void StartTracker(string args)
        {
            switch (args)
            {
                case "Resin Tracker Resume After Crash":
                    ResumeAfterCrash();
                    break;
                case "Resin Tracker Resume After Reboot":
                    ResumeAfterReboot();
                    break;
                default:
                    StartTracker();
                    break;
            }
        }

        private void ResumeAfterReboot()
        {
            var state = GetStoredState();

            // Everything below is rebuilt from the saved remaining time minus the real time that
            // has passed since the save.
            var timeDifference = DateTime.Now - state.TimeWhenStopped;

            Elapsed = state.Elapsed + (int)timeDifference.TotalSeconds;
            TimeRemaining = state.TimeRemaining - timeDifference;
            TimeAtCompletion = DateTime.Now.Add(TimeRemaining);
            // Partial resin is rounded up as still missing. With 100 minutes left at 8 minutes per
            // resin, ceil(12.5) = 13, so resin becomes 147. A negative remaining time yields more
            // than 160, which the setter clamps to 160.
            Resin = RESIN_CAP - (int)Math.Ceiling(TimeRemaining.TotalMinutes / ResinRegenRate);
            // The cast applies to TotalSeconds before the remainder is taken. With 6000 seconds
            // left and a reset time of 480, 6000 % 480 = 240, so the counter resumes at 240
            // seconds into the current resin.
            Counter = _counterResetTime - (int)TimeRemaining.TotalSeconds % _counterResetTime;

            // A negative remaining time makes the remainder negative, which pushes the counter
            // above the reset time. For example, -100 seconds gives 580, which is capped at 479 so
            // that the next tick completes a resin.
            if (Counter < 0)
            {
                Counter = 0;
            }
            else if (Counter > _counterResetTime)
            {
                Counter = _counterResetTime - 1;
            }

            state.Delete();

            Timer.Elapsed += Timer_OnElapsed;
            IsRunning = true;
            Timer.Start();

            Start?.InvokeOnMainThread();
        }

        private void ResumeAfterCrash()
        {
            lock (_lock)
            {
                var state = GetStoredState();

                // Unlike a reboot, the saved values are restored as they were, without subtracting
                // downtime, and resin is left as Prefs holds it.
                Elapsed = state.Elapsed;
                TimeRemaining = state.TimeRemaining;
                TimeAtCompletion = DateTime.Now.Add(TimeRemaining);
                Counter = state.Counter;

                state.Delete();

                Timer.Elapsed += Timer_OnElapsed;
                IsRunning = true;
                Timer.Start();

                Start?.InvokeOnMainThread();
            }
        }

        private void StartTracker()
        {
            lock (_lock)
            {
                ResetCounter();
                ResetElapsed();
                Calculate();

                var state = GetStoredState();
                state?.Delete();

                Timer.Elapsed += Timer_OnElapsed;
                IsRunning = true;
                Timer.Start();

                Start?.InvokeOnMainThread();
            }
        }

        public void StopTracking()
        {
            lock (_lock)
            {
                Timer.Elapsed -= Timer_OnElapsed;
                IsRunning = false;
                Timer.Stop();

                Stop?.InvokeOnMainThread();
            }
        }

        private ResinTrackerState GetStoredState()
        {
            return DataStorage.GetFile<ResinTrackerState>(Filename.ResinTrackerState);
        }

        /// <summary>
        /// Ticks arrive on a timer thread, and the lock serializes them with the start, resume and
        /// stop methods that take the same lock.
        /// </summary>
        private void Timer_OnElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lock (_lock)
            {
                TimeRemaining -= TimeSpan.FromSeconds(1);
                IncrementCounter();
                IncrementElapsed();

                if (Counter >= _counterResetTime)
                {
                    Resin++;
                    ResetCounter();
                    ExecuteActions();
                }

                // A tick that began before StopTracking detached the handler still updates the
                // counters, but this check stops it from raising Update or Finished afterwards.
                if (IsRunning)
                {
                    if (Resin >= RESIN_CAP)
                    {
                        // StopTracking takes the same lock again, which is allowed on the same
                        // thread. The counter is then set to a full cycle to show a complete
                        // resin.
                        StopTracking();
                        Counter = _counterResetTime;
                        Finished?.InvokeOnMainThread();
                    }
                    else
                    {
                        Update?.InvokeOnMainThread();
                    }
                }
            }
        }

        private void ExecuteActions()
        {
            // The checks are independent, so a single resin gain can raise up to three Extra
            // events. At 120 resin all enabled options fire. Excluding the cap means 160 raises
            // none, leaving Finished to report it.
            if (Singleton<AppSettings>.Instance.NotifyEvery20Resin() && Resin != RESIN_CAP && Resin % 20 == 0)
            {
                Extra?.Invoke(Resource.String.notification_action_20_resin);
            }

            if (Singleton<AppSettings>.Instance.NotifyEvery40Resin() && Resin != RESIN_CAP && Resin % 40 == 0)
            {
                Extra?.Invoke(Resource.String.notification_action_40_resin);
            }

            if (Singleton<AppSettings>.Instance.NotifyEvery60Resin() && Resin != RESIN_CAP && Resin % 60 == 0)
            {
                Extra?.Invoke(Resource.String.notification_action_60_resin);
            }
        }

        public void SetResin(int resin)
        {
            Resin = resin;
        }

        public void Calculate()
        {
            // For example, 100 resin gives 8 × 60 = 480 minutes. This ignores seconds already
            // counted toward the next resin.
            TimeRemaining = TimeSpan.FromMinutes(ResinRegenRate * (RESIN_CAP - Resin));
            TimeAtCompletion = DateTime.Now.Add(TimeRemaining);

            Update?.InvokeOnMainThread();
        }

        public TimeSpan GetDuration(int resin)
        {
            // Uses the same formula as Calculate but with no clamping. For example, 150 gives 80
            // minutes, and a value above 160 gives a negative span.
            return TimeSpan.FromMinutes(ResinRegenRate * (RESIN_CAP - resin));
        }

        private void IncrementCounter()
        {
            Counter++;
        }

        private void IncrementElapsed()
        {
            Elapsed++;
        }

        public void ResetCounter()
        {
            Counter = 0;
        }

        private void ResetElapsed()
        {
            Elapsed = 0;
        }
    }
}
