// Stand-in for Mono.Android: Android.Content.ISharedPreferences, kept as Android does, in an XML map file under
// shared_prefs/ in the app's data folder.
using System.Globalization;
using System.Xml.Linq;

namespace Android.Content
{
    public interface ISharedPreferences
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        float GetFloat(string key, float defValue);
        bool GetBoolean(string key, bool defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    internal sealed class SharedPreferences : ISharedPreferences
    {
        private static readonly Dictionary<string, SharedPreferences> Opened = new Dictionary<string, SharedPreferences>();
        private readonly string _file;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        private SharedPreferences(string file)
        {
            _file = file;
            if (!File.Exists(file))
            {
                return;
            }
            foreach (var e in XDocument.Load(file).Root.Elements())
            {
                var key = (string)e.Attribute("name");
                var value = (string)e.Attribute("value");
                _values[key] = e.Name.LocalName switch
                {
                    "int" => int.Parse(value, CultureInfo.InvariantCulture),
                    "long" => long.Parse(value, CultureInfo.InvariantCulture),
                    "float" => float.Parse(value, CultureInfo.InvariantCulture),
                    "boolean" => bool.Parse(value),
                    _ => e.Value
                };
            }
        }

        // The preferences of that name in the current data folder, read once.
        public static SharedPreferences Open(string name)
        {
            var file = Path.Combine(StandIn.Phone.DataDirectory, "shared_prefs", name + ".xml");
            lock (Opened)
            {
                if (!Opened.TryGetValue(file, out var preferences))
                {
                    Opened[file] = preferences = new SharedPreferences(file);
                }
                return preferences;
            }
        }

        public IDictionary<string, object> All
        {
            get
            {
                lock (_values)
                {
                    return new Dictionary<string, object>(_values);
                }
            }
        }

        public bool Contains(string key)
        {
            lock (_values)
            {
                return _values.ContainsKey(key);
            }
        }

        private T Get<T>(string key, T defValue)
        {
            lock (_values)
            {
                // A stored value of another type makes this cast throw InvalidCastException, where
                // Android throws ClassCastException.
                return _values.TryGetValue(key, out var value) ? (T)value : defValue;
            }
        }

        public string GetString(string key, string defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private void Write()
        {
            var map = new XElement("map");
            foreach (var pair in _values)
            {
                var element = pair.Value switch
                {
                    string s => new XElement("string", new XAttribute("name", pair.Key), s),
                    int i => new XElement("int", new XAttribute("name", pair.Key), new XAttribute("value", i)),
                    long l => new XElement("long", new XAttribute("name", pair.Key), new XAttribute("value", l)),
                    float f => new XElement("float", new XAttribute("name", pair.Key), new XAttribute("value", f.ToString(CultureInfo.InvariantCulture))),
                    bool b => new XElement("boolean", new XAttribute("name", pair.Key), new XAttribute("value", b ? "true" : "false")),
                    _ => null
                };
                map.Add(element);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(_file));
            new XDocument(map).Save(_file);
        }

        private sealed class Editor : ISharedPreferencesEditor
        {
            private readonly SharedPreferences _preferences;
            private readonly Dictionary<string, object> _changes = new Dictionary<string, object>();
            private bool _clear;

            public Editor(SharedPreferences preferences)
            {
                _preferences = preferences;
            }

            private ISharedPreferencesEditor Put(string key, object value)
            {
                _changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);

            public ISharedPreferencesEditor Clear()
            {
                _clear = true;
                return this;
            }

            public bool Commit()
            {
                lock (_preferences._values)
                {
                    if (_clear)
                    {
                        _preferences._values.Clear();
                    }
                    foreach (var change in _changes)
                    {
                        if (change.Value == null)
                        {
                            _preferences._values.Remove(change.Key);
                        }
                        else
                        {
                            _preferences._values[change.Key] = change.Value;
                        }
                    }
                    _preferences.Write();
                }
                // Android's commit returns false when the file can't be written. Here a failed
                // save throws out of Commit instead, so true is the only result.
                return true;
            }

            /// <summary>
            /// Android's apply updates memory at once and writes the file in the background. Here
            /// the file is written before the call returns, as Commit does.
            /// </summary>
            public void Apply() => Commit();
        }
    }
}
