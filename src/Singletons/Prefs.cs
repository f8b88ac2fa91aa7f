/*
 * Wraps Android's default SharedPreferences for simple typed values. Enum keys are stored under
 * their names, so Key.Resin is saved under "Resin". Reads return fixed defaults when a key is
 * absent. Each write opens an editor, puts one value and commits it synchronously.
 */
using Android.Content;
using AndroidX.Preference;
using Android.App;

namespace GenshinAssistant.Singletons
{
    class Prefs : Singleton<Prefs>
    {
        public enum Key
        {
            Username,
            PartyPreset,
            Resin,
            Font,
            OneTimeDialogDisclaimerDailyCheckIn,
            OneTimeDialogDisclaimerMap,
            OneTimeDialogDisclaimerResinTracker
        }

        /// <summary>
        /// This lock is static, so writes from every Prefs instance are serialized together. Reads
        /// do not take it.
        /// </summary>
        private static readonly object _locker = new object();

        private readonly ISharedPreferences _preferences;

        public Prefs() : base()
        {
            _preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
        }

        public string GetString(Key key)
        {
            // An absent key gives null here, 0 from GetInt(Key) and false from GetBool.
            return _preferences.GetString(key.ToString(), null);
        }

        public void StoreString(Key key, string value)
        {
            lock (_locker)
            {
                var prefEditor = _preferences.Edit();
                prefEditor.PutString(key.ToString(), value);
                // Commit writes synchronously before the lock is released, so a read that follows
                // sees the new value.
                prefEditor.Commit();
            }
        }

        public int GetInt(Key key)
        {
            return _preferences.GetInt(key.ToString(), 0);
        }

        public void StoreInt(Key key, int value)
        {
            lock (_locker)
            {
                var prefEditor = _preferences.Edit();
                prefEditor.PutInt(key.ToString(), value);
                prefEditor.Commit();
            }
        }

        /// <summary>
        /// The string-key overloads share the same store as the enum keys. GetInt("Resin", 5) reads
        /// the entry behind Key.Resin and returns 5 only when that entry is absent.
        /// </summary>
        public int GetInt(string key, int defaultValue)
        {
            return _preferences.GetInt(key, defaultValue);
        }

        public void StoreInt(string key, int value)
        {
            lock (_locker)
            {
                var prefEditor = _preferences.Edit();
                prefEditor.PutInt(key, value);
                prefEditor.Commit();
            }
        }

        public bool GetBool(Key key)
        {
            return _preferences.GetBoolean(key.ToString(), false);
        }

        public void StoreBool(Key key, bool value)
        {
            lock (_locker)
            {
                var prefEditor = _preferences.Edit();
                prefEditor.PutBoolean(key.ToString(), value);
                prefEditor.Commit();
            }
        }
    }
}
