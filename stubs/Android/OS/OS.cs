// Stand-in for Mono.Android: Android.OS (Build, Handler, CountDownTimer, Vibrator, VibrationEffect,
// PowerManager, IBinder). Handler and CountDownTimer post onto the phone's one UI thread (StandIn.Phone).
using StandIn;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        JellyBean = 16,
        R = 30,
        S = 31
    }

    public static class Build
    {
        /// <summary>
        /// SdkInt is fixed at S in this stub, unlike Android, where it reports the running device's
        /// API level.
        /// </summary>
        public static class VERSION
        {
            // The phone runs the app's target SDK.
            public static BuildVersionCodes SdkInt => BuildVersionCodes.S;
        }
    }

    public class Handler : Java.Lang.Object
    {
        public bool PostDelayed(Action action, long delayMillis)
        {
            Phone.PostDelayed(action, delayMillis);
            return true;
        }
    }

    // Counts down on the UI thread: OnTick every interval, OnFinish at the end.
    public abstract class CountDownTimer : Java.Lang.Object
    {
        private readonly long _millisInFuture;
        private readonly long _countDownInterval;
        private long _stopAt;
        private bool _cancelled;

        protected CountDownTimer(long millisInFuture, long countDownInterval)
        {
            _millisInFuture = millisInFuture;
            _countDownInterval = countDownInterval;
        }

        public abstract void OnTick(long millisUntilFinished);

        public abstract void OnFinish();

        public CountDownTimer Start()
        {
            _cancelled = false;
            _stopAt = System.Environment.TickCount64 + _millisInFuture;
            Phone.Post(Tick, this);
            return this;
        }

        public void Cancel()
        {
            _cancelled = true;
            Phone.RemoveCallbacks(this);
        }

        private void Tick()
        {
            if (_cancelled)
            {
                return;
            }
            var left = _stopAt - System.Environment.TickCount64;
            if (left <= 0)
            {
                OnFinish();
                return;
            }
            OnTick(left);
            Phone.PostDelayed(Tick, System.Math.Min(_countDownInterval, left), this);
        }
    }

    public class Vibrator : Java.Lang.Object
    {
        /// <summary>
        /// Vibrate does nothing in this stub; on Android it drives the device's vibrator with the
        /// given effect.
        /// </summary>
        public void Vibrate(VibrationEffect vibe) { }
    }

    public class VibrationEffect : Java.Lang.Object
    {
        private VibrationEffect() { }

        public static VibrationEffect CreateOneShot(long milliseconds, int amplitude) => new VibrationEffect();
    }

    [Flags]
    public enum WakeLockFlags
    {
        Partial = 1
    }

    public class PowerManager : Java.Lang.Object
    {
        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock(tag);

        public class WakeLock : Java.Lang.Object
        {
            internal WakeLock(string tag)
            {
                Tag = tag;
            }

            public string Tag { get; }

            public bool IsHeld { get; private set; }

            /// <summary>
            /// Acquire and Release only set IsHeld, unlike Android's reference-counted wake locks:
            /// here one Release undoes any number of Acquire calls.
            /// </summary>
            public void Acquire() => IsHeld = true;

            public void Release() => IsHeld = false;
        }
    }

    public interface IBinder
    {
    }
}
