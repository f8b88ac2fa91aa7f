// Stand-in for Mono.Android: Android.OS.Bundle, a map of typed values (also the extras of an Intent).
namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Bundle() { }

        public Bundle(Bundle b)
        {
            PutAll(b);
        }

        public ICollection<string> KeySet() => _values.Keys.ToList();

        public int Size() => _values.Count;

        public bool IsEmpty => _values.Count == 0;

        public bool ContainsKey(string key) => _values.ContainsKey(key);

        public void Remove(string key) => _values.Remove(key);

        public void Clear() => _values.Clear();

        public void PutAll(Bundle bundle)
        {
            if (bundle == null)
            {
                return;
            }
            foreach (var pair in bundle._values)
            {
                _values[pair.Key] = pair.Value;
            }
        }

        public object Get(string key) => _values.TryGetValue(key, out var value) ? value : null;

        private T Get<T>(string key, T defaultValue) => _values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;

        public void PutString(string key, string value) => _values[key] = value;
        public void PutInt(string key, int value) => _values[key] = value;
        public void PutLong(string key, long value) => _values[key] = value;
        public void PutFloat(string key, float value) => _values[key] = value;
        public void PutDouble(string key, double value) => _values[key] = value;
        public void PutBoolean(string key, bool value) => _values[key] = value;
        public void PutStringArray(string key, string[] value) => _values[key] = value;
        public void PutIntArray(string key, int[] value) => _values[key] = value;
        public void PutStringArrayList(string key, IList<string> value) => _values[key] = value;
        public void PutBundle(string key, Bundle value) => _values[key] = value;
        internal void Put(string key, object value) => _values[key] = value;

        public string GetString(string key) => Get<string>(key, null);
        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public int GetInt(string key) => Get(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public long GetLong(string key) => Get(key, 0L);
        public long GetLong(string key, long defaultValue) => Get(key, defaultValue);
        public float GetFloat(string key) => Get(key, 0f);
        public float GetFloat(string key, float defaultValue) => Get(key, defaultValue);
        public double GetDouble(string key) => Get(key, 0d);
        public double GetDouble(string key, double defaultValue) => Get(key, defaultValue);
        public bool GetBoolean(string key) => Get(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
        public string[] GetStringArray(string key) => Get<string[]>(key, null);
        public int[] GetIntArray(string key) => Get<int[]>(key, null);
        public IList<string> GetStringArrayList(string key) => Get<IList<string>>(key, null);
        public Bundle GetBundle(string key) => Get<Bundle>(key, null);
    }
}
