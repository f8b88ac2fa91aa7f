// Stand-in for the APK's resource table: ids <-> (kind, name) from the app's generated Resource class, and the values,
// layout, menu and anim XML that the app's build copies to the output folder as Resources/.
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace StandIn
{
    public static class ResourceTable
    {
        // Xamarin's nested class names in Resource for aapt's resource types.
        private static readonly Dictionary<string, string> Kinds = new Dictionary<string, string>
        {
            ["Animation"] = "anim", ["Animator"] = "animator", ["Array"] = "array", ["Attribute"] = "attr", ["Boolean"] = "bool",
            ["Color"] = "color", ["Dimension"] = "dimen", ["Drawable"] = "drawable", ["Font"] = "font", ["Id"] = "id",
            ["Integer"] = "integer", ["Layout"] = "layout", ["Menu"] = "menu", ["Mipmap"] = "mipmap", ["Plurals"] = "plurals",
            ["Raw"] = "raw", ["String"] = "string", ["Style"] = "style", ["Xml"] = "xml"
        };

        private static readonly object Gate = new object();
        private static Dictionary<int, (string Kind, string Name)> _byId;
        private static Dictionary<(string Kind, string Name), int> _byName;
        private static Dictionary<(string Kind, string Name), XElement> _values;
        private static string _folder;

        // The folder holding layout/, menu/, values/ ...; by default Resources beside the app.
        public static string Folder
        {
            get => _folder ??= Path.Combine(AppContext.BaseDirectory, "Resources");
            set
            {
                lock (Gate)
                {
                    _folder = value;
                    _values = null;
                }
            }
        }

        // The app's Resource class: a class named Resource with a nested class Layout, outside this assembly.
        public static Type ResourceClass
        {
            get
            {
                var own = typeof(ResourceTable).Assembly;
                var assemblies = AppDomain.CurrentDomain.GetAssemblies().ToList();
                if (Phone.AppAssembly != null)
                {
                    assemblies.Insert(0, Phone.AppAssembly);
                }
                foreach (var assembly in assemblies)
                {
                    if (assembly == own || assembly.IsDynamic)
                    {
                        continue;
                    }
                    Type[] types;
                    try
                    {
                        types = assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException e)
                    {
                        types = e.Types.Where(t => t != null).ToArray();
                    }
                    var found = types.FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
        }

        private static void LoadIds()
        {
            lock (Gate)
            {
                if (_byId != null)
                {
                    return;
                }
                var byId = new Dictionary<int, (string, string)>();
                var byName = new Dictionary<(string, string), int>();
                void Add(Type resource)
                {
                    foreach (var nested in resource.GetNestedTypes())
                    {
                        if (!Kinds.TryGetValue(nested.Name, out var kind))
                        {
                            continue;
                        }
                        foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                        {
                            if (field.FieldType != typeof(int))
                            {
                                continue;
                            }
                            var id = (int)field.GetValue(null);
                            byId.TryAdd(id, (kind, field.Name));
                            byName.TryAdd((kind, field.Name), id);
                        }
                    }
                }
                var app = ResourceClass ?? throw new InvalidOperationException("The app's Resource class is not loaded.");
                Add(app);
                Add(typeof(Android.Resource));
                _byId = byId;
                _byName = byName;
            }
        }

        // The id of a resource by its aapt kind ("string", "id", "layout", ...) and name; 0 when there is none.
        public static int GetId(string kind, string name)
        {
            LoadIds();
            if (_byName.TryGetValue((kind, name), out var id))
            {
                return id;
            }
            // Falls back to a case-insensitive name match, so GetId("string", "Title") finds a
            // string named title, where Android's Resources.GetIdentifier matches names exactly
            // and gives 0.
            var match = _byName.Keys.FirstOrDefault(k => k.Kind == kind && string.Equals(k.Name, name, StringComparison.OrdinalIgnoreCase));
            return match.Name != null ? _byName[match] : 0;
        }

        // The id a reference such as "@+id/x", "@id/x", "@string/x" or "@android:id/x" names; 0 when there is none.
        public static int GetId(string reference)
        {
            var m = Regex.Match(reference ?? "", @"^@\+?(?:android:)?(\w+)/(\w+)$");
            return m.Success ? GetId(m.Groups[1].Value, m.Groups[2].Value) : 0;
        }

        public static bool TryFind(int id, out string kind, out string name)
        {
            LoadIds();
            var found = _byId.TryGetValue(id, out var entry);
            kind = entry.Kind;
            name = entry.Name;
            return found;
        }

        public static string GetKind(int id) => TryFind(id, out var kind, out _) ? kind : null;

        // The name of a resource id (as Resources.GetResourceEntryName); null when unknown.
        public static string GetName(int id) => TryFind(id, out _, out var name) ? name : null;

        // The XML file of a layout, menu or anim resource, or null.
        public static string FilePath(int id)
        {
            if (!TryFind(id, out var kind, out var name))
            {
                return null;
            }
            var folder = Path.Combine(Folder, kind);
            if (!Directory.Exists(folder))
            {
                return null;
            }
            return Directory.EnumerateFiles(folder, "*.xml")
                .FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
        }

        public static XDocument LoadXml(int id)
        {
            var file = FilePath(id) ?? throw new Android.Content.Res.Resources.NotFoundException($"Resource ID #0x{id:x}");
            return XDocument.Load(file);
        }

        private static Dictionary<(string, string), XElement> Values
        {
            get
            {
                lock (Gate)
                {
                    if (_values != null)
                    {
                        return _values;
                    }
                    var values = new Dictionary<(string, string), XElement>();
                    var folder = Path.Combine(Folder, "values");
                    if (Directory.Exists(folder))
                    {
                        foreach (var file in Directory.EnumerateFiles(folder, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                        {
                            foreach (var element in XDocument.Load(file).Root?.Elements() ?? Enumerable.Empty<XElement>())
                            {
                                var name = (string)element.Attribute("name");
                                if (name == null)
                                {
                                    continue;
                                }
                                var kind = element.Name.LocalName switch
                                {
                                    "item" => (string)element.Attribute("type"),
                                    "string-array" or "integer-array" => "array",
                                    var other => other
                                };
                                if (kind != null)
                                {
                                    values[(kind, name)] = element;
                                }
                            }
                        }
                    }
                    return _values = values;
                }
            }
        }

        private static XElement Find(int id, params string[] kinds)
        {
            if (TryFind(id, out var kind, out var name) && kinds.Contains(kind) && Values.TryGetValue((kind, name), out var element))
            {
                return element;
            }
            throw new Android.Content.Res.Resources.NotFoundException($"{string.Join("/", kinds)} resource ID #0x{id:x}");
        }

        // The raw text of a value, following "@kind/name" references.
        private static string Resolve(string text)
        {
            for (var depth = 0; depth < 10 && text != null; depth++)
            {
                var m = Regex.Match(text.Trim(), @"^@(?:android:)?(\w+)/(\w+)$");
                if (!m.Success)
                {
                    break;
                }
                if (!Values.TryGetValue((m.Groups[1].Value, m.Groups[2].Value), out var element))
                {
                    // Only the three framework colours in FrameworkValue resolve here; any other
                    // framework or unknown reference comes back as its own text, so GetColor then
                    // throws FormatException, where Android resolves every framework resource.
                    return FrameworkValue(m.Groups[1].Value, m.Groups[2].Value) ?? text;
                }
                text = element.Value;
            }
            return text;
        }

        private static string FrameworkValue(string kind, string name) => (kind, name) switch
        {
            ("color", "white") => "#FFFFFFFF",
            ("color", "black") => "#FF000000",
            ("color", "transparent") => "#00000000",
            _ => null
        };

        public static string GetString(int id) => Unescape(Resolve(Find(id, "string").Value));

        // A string with Java-style format arguments (%s, %1$s, %d, %.1f) filled in.
        public static string GetString(int id, params object[] args) => JavaFormat(GetString(id), args);

        public static string[] GetStringArray(int id) =>
            Find(id, "array").Elements("item").Select(i => Unescape(Resolve(i.Value))).ToArray();

        // A colour as a 32-bit ARGB value.
        public static int GetColor(int id) => ParseColor(Resolve(Find(id, "color", "drawable").Value));

        // A dimension in pixels (density 1).
        public static float GetDimension(int id)
        {
            var text = Resolve(Find(id, "dimen").Value).Trim();
            var m = Regex.Match(text, @"^(-?[0-9.]+)\s*(dp|dip|sp|px|pt|in|mm)?$");
            if (!m.Success)
            {
                throw new FormatException($"Bad dimension '{text}'");
            }
            // The unit is dropped, so "2in" gives 2 and "16sp" gives 16, while Android's
            // getDimension converts every unit to pixels through the display metrics.
            return float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        public static int ParseColor(string text)
        {
            var hex = text.Trim().TrimStart('#');
            if (hex.Length == 3 || hex.Length == 4)
            {
                hex = string.Concat(hex.Select(c => new string(c, 2)));
            }
            if (hex.Length == 6)
            {
                hex = "FF" + hex;
            }
            if (hex.Length != 8)
            {
                throw new FormatException($"Bad colour '{text}'");
            }
            return unchecked((int)uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
        }

        // Android string escapes: \n, \t, \', \", \@, \? and surrounding double quotes.
        private static string Unescape(string text)
        {
            if (text == null)
            {
                return null;
            }
            var trimmed = text.Trim();
            if (trimmed.Length >= 2 && trimmed[0] == '"' && trimmed[^1] == '"')
            {
                text = trimmed.Substring(1, trimmed.Length - 2);
            }
            var result = new StringBuilder();
            for (var i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    i++;
                    result.Append(text[i] switch { 'n' => '\n', 't' => '\t', var c => c });
                }
                else
                {
                    result.Append(text[i]);
                }
            }
            return result.ToString();
        }

        // Java's String.format for the forms resources use: %s %d %f %.Nf with optional n$ positions, and %%.
        public static string JavaFormat(string format, params object[] args)
        {
            var next = 0;
            return Regex.Replace(format, @"%(?:(\d+)\$)?(\.\d+)?([sdf%n])", m =>
            {
                var conversion = m.Groups[3].Value;
                if (conversion == "%")
                {
                    return "%";
                }
                if (conversion == "n")
                {
                    return "\n";
                }
                var index = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++;
                // A missing or null argument prints as an empty string, where Java's String.format
                // throws MissingFormatArgumentException or prints "null"; numbers use the
                // invariant culture rather than Java's default locale.
                var arg = index < args.Length ? args[index] : null;
                if (conversion == "f" && arg is IFormattable number)
                {
                    var digits = m.Groups[2].Success ? m.Groups[2].Value.Substring(1) : "6";
                    return number.ToString("F" + digits, CultureInfo.InvariantCulture);
                }
                return Convert.ToString(arg, CultureInfo.InvariantCulture);
            });
        }
    }
}
