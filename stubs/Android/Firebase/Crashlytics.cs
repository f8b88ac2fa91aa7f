// Stand-in for Firebase Crashlytics: the maker's crash reporting, which here only records the calls made to it.
namespace Firebase.Crashlytics
{
    public class FirebaseCrashlytics : Java.Lang.Object
    {
        private readonly List<string> _log = new List<string>();
        private readonly List<Java.Lang.Throwable> _recorded = new List<Java.Lang.Throwable>();

        public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics();

        /// <summary>
        /// Logged and Recorded exist only in this stub; each returns a copy taken under the one
        /// lock.
        /// </summary>
        public IReadOnlyList<string> Logged
        {
            get
            {
                lock (_log)
                {
                    return _log.ToList();
                }
            }
        }

        public IReadOnlyList<Java.Lang.Throwable> Recorded
        {
            get
            {
                lock (_log)
                {
                    return _recorded.ToList();
                }
            }
        }

        public void Log(string message)
        {
            lock (_log)
            {
                _log.Add(message);
            }
        }

        public void RecordException(Java.Lang.Throwable throwable)
        {
            lock (_log)
            {
                _recorded.Add(throwable);
            }
        }
    }
}
