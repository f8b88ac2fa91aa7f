// Stand-in for Mono.Android: Android.Content.Intent: an action or a component class, data, flags and typed extras.
using Android.OS;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        MultipleTask = 0x08000000,
        ClearTop = 0x04000000,
        ClearTask = 0x00008000
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ActionCreateDocument = "android.intent.action.CREATE_DOCUMENT";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        private const string ExtraIntent = "android.intent.extra.INTENT";

        private Bundle _extras;
        private readonly List<string> _categories = new List<string>();

        public Intent() { }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Intent(Intent o)
        {
            Action = o.Action;
            Data = o.Data;
            Type = o.Type;
            Component = o.Component;
            Flags = o.Flags;
            _categories.AddRange(o._categories);
            if (o._extras != null)
            {
                _extras = new Bundle(o._extras);
            }
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public ActivityFlags Flags { get; set; }
        // The class of the activity, service or receiver the intent names, if it names one.
        public Type Component { get; set; }

        internal Bundle Extras => _extras;

        private Bundle Values => _extras ??= new Bundle();

        public Intent SetAction(string action) { Action = action; return this; }
        /// <summary>
        /// Android's setData also clears the type, and setType clears the data. These setters leave
        /// the other value in place.
        /// </summary>
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent AddCategory(string category)
        {
            // Android keeps categories as a set, so adding the same one a second time changes
            // nothing. This list keeps duplicates, and FilterEquals then counts them.
            _categories.Add(category);
            return this;
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.Values.Put(ExtraIntent, target);
            chooser.Values.PutString(ExtraTitle, title);
            return chooser;
        }

        public Intent PutExtra(string name, string value) { Values.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { Values.PutInt(name, value); return this; }
        public Intent PutExtra(string name, bool value) { Values.PutBoolean(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { Values.PutStringArray(name, value); return this; }
        public Intent PutExtra(string name, int[] value) { Values.PutIntArray(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { Values.Put(name, value); return this; }

        public void RemoveExtra(string name) => _extras?.Remove(name);

        public string GetStringExtra(string name) => _extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => _extras?.GetInt(name, defaultValue) ?? defaultValue;
        public bool GetBooleanExtra(string name, bool defaultValue) => _extras?.GetBoolean(name, defaultValue) ?? defaultValue;
        public string[] GetStringArrayExtra(string name) => _extras?.GetStringArray(name);
        public Bundle GetBundleExtra(string name) => _extras?.GetBundle(name);
        // The intent a chooser offers.
        public Intent Target => _extras?.Get(ExtraIntent) as Intent;

        // Intent.filterEquals: same action, data, type, component and categories (extras don't count).
        public bool FilterEquals(Intent other) =>
            other != null && Action == other.Action && Data?.ToString() == other.Data?.ToString() && Type == other.Type
            && Component == other.Component && _categories.OrderBy(c => c).SequenceEqual(other._categories.OrderBy(c => c));

        /// <summary>
        /// Android formats this as "Intent { act=... dat=... cmp=... }". Here the action, data and
        /// component class name are joined by spaces, and nulls are left out.
        /// </summary>
        public override string ToString() =>
            string.Join(" ", new[] { Action, Data?.ToString(), Component?.Name }.Where(s => s != null));
    }
}

namespace Android.Content
{
    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }
}
