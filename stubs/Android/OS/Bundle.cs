// Stand-in for Mono.Android: Android.OS.Bundle, a map of typed values (also the extras of an Intent).
namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Bundle() { }

        /// <summary>
        /// Internal here, though Android's copy constructor is public; both copy the map shallowly,
        /// sharing the values.
        /// </summary>
        internal Bundle(Bundle b)
        {
            foreach (var pair in b._values)
            {
                _values[pair.Key] = pair.Value;
            }
        }

        public bool ContainsKey(string key) => _values.ContainsKey(key);

        public void Remove(string key) => _values.Remove(key);

        public void Clear() => _values.Clear();

        internal object Get(string key) => _values.TryGetValue(key, out var value) ? value : null;

        internal void Put(string key, object value) => _values[key] = value;

        private T Get<T>(string key, T defaultValue) => _values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;

        public void PutString(string key, string value) => _values[key] = value;
        public void PutInt(string key, int value) => _values[key] = value;
        public void PutBoolean(string key, bool value) => _values[key] = value;
        public void PutStringArray(string key, string[] value) => _values[key] = value;
        public void PutIntArray(string key, int[] value) => _values[key] = value;

        public string GetString(string key) => Get<string>(key, null);
        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public int GetInt(string key) => Get(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public bool GetBoolean(string key) => Get(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
        public string[] GetStringArray(string key) => Get<string[]>(key, null);
        public int[] GetIntArray(string key) => Get<int[]>(key, null);
        public Bundle GetBundle(string key) => Get<Bundle>(key, null);
    }
}
