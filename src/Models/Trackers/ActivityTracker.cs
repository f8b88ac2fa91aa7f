using GenshinAssistant.Singletons;
using Android.Content;
using Newtonsoft.Json;

namespace GenshinAssistant.Models.Trackers
{
    /// <summary>
    /// Tracks whether the user is actively tracking progress, and the reset that is currently in use.
    /// There are two different types of resets in the tracker, daily and weekly reset.
    /// </summary>
    class ActivityTracker
    {
        /// <summary>
        /// Static, so every ActivityTracker instance shares this one lock.
        /// </summary>
        private static readonly object _lock = new();//In case of multi-threading

        public bool Tracking { get; set; }

        /// <summary>
        /// Defaults to <see cref="Singletons.UnspecifiedReset"/> until tracking is started with a specific reset.
        /// </summary>
        public Reset Reset { get; set; }

        /// <summary>
        /// Reset is never null after construction, so GetRemainingTimeUnix can always call through
        /// it.
        /// </summary>
        public ActivityTracker()
        {
            Reset = new UnspecifiedReset();
        }

        /// <summary>
        /// Sets the session/current reset to a Daily or Weekly reset and turns the tracking on.
        /// </summary>
        public void StartTracking(Reset reset)
        {
            // Both fields change under the lock, so IsTracking never sees tracking on with the old
            // reset.
            lock (_lock)
            {
                Tracking = true;
                Reset = reset;
            }
        }

        /// <summary>
        /// Only turns tracking off. The last Reset is kept until StartTracking replaces it.
        /// </summary>
        public void StopTracking()
        {
            lock (_lock)
            {
                Tracking = false;
            }
        }

        public bool IsTracking()
        {
            lock (_lock)
            {
                return Tracking;
            }
        }

        public long GetRemainingTimeUnix()
        {
            return Reset.GetRemainingTimeUnix();
        }
    }
}
