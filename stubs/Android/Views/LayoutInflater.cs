// Stand-in for Mono.Android: Android.Views.LayoutInflater, building a view tree from res/layout XML.
// A tag with a simple name is a view of Android.Widget, Android.Views or Android.Webkit; a dotted tag is the full
// C# type name of the view (the app's own included).
using System.Reflection;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        internal static readonly XNamespace AppNs = "http://schemas.android.com/apk/res-auto";
        private static readonly Dictionary<string, Type> ViewTypes = new Dictionary<string, Type>();

        public LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var element = StandIn.ResourceTable.LoadXml(resource).Root;
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                {
                    // Android throws InflateException with this message; here it is
                    // InvalidOperationException, so callers catching InflateException will not see
                    // it.
                    throw new InvalidOperationException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                }
                AddChildren(element, root);
                return root;
            }
            var view = CreateView(element);
            if (root != null)
            {
                view.LayoutParameters ??= root.GenerateLayoutParams();
            }
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private View CreateView(XElement element)
        {
            var name = element.Name.LocalName == "view" ? (string)element.Attribute("class") : element.Name.LocalName;
            var view = CreateView(name, Context);
            view.Inflated(new LayoutAttributes(element, Context));
            if (view is ViewGroup group)
            {
                AddChildren(element, group);
            }
            return view;
        }

        private void AddChildren(XElement element, ViewGroup parent)
        {
            foreach (var child in element.Elements())
            {
                switch (child.Name.LocalName)
                {
                    case "include":
                        var included = StandIn.ResourceTable.LoadXml(ResourceId((string)child.Attribute("layout"))).Root;
                        if (included.Name.LocalName == "merge")
                        {
                            AddChildren(included, parent);
                            break;
                        }
                        var includedView = CreateView(included);
                        var attributes = new LayoutAttributes(child, Context);
                        if (attributes.Get("id") != null || attributes.Get("visibility") != null)
                        {
                            includedView.Inflated(attributes);
                        }
                        parent.AddView(includedView);
                        break;
                    // Android requests focus for the parent on requestFocus and sets a keyed tag
                    // on the parent for tag; here both elements are skipped and leave the parent
                    // unchanged.
                    case "requestFocus":
                    case "tag":
                        break;
                    default:
                        var view = CreateView(child);
                        parent.AddView(view);
                        break;
                }
            }
        }

        internal static View CreateView(string name, Context context)
        {
            var type = ViewType(name);
            var withAttributes = type.GetConstructor(new[] { typeof(Context), typeof(Android.Util.IAttributeSet) });
            if (withAttributes != null)
            {
                // The constructor gets a null attribute set, unlike Android, which passes the
                // element's parsed attributes; here the attributes reach the view only afterwards
                // through Inflated, so a constructor that reads them sees none.
                return (View)withAttributes.Invoke(new object[] { context, null });
            }
            var constructor = type.GetConstructor(new[] { typeof(Context) })
                ?? throw new InvalidOperationException($"Binary XML: error inflating class {name}: no constructor (Context)");
            return (View)constructor.Invoke(new object[] { context });
        }

        private static Type ViewType(string name)
        {
            lock (ViewTypes)
            {
                if (ViewTypes.TryGetValue(name, out var type))
                {
                    return type;
                }
                var names = name.Contains('.') ? new[] { name } : new[] { "Android.Widget." + name, "Android.Views." + name, "Android.Webkit." + name };
                type = names
                    .Select(full => typeof(View).Assembly.GetType(full)
                        ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(full)).FirstOrDefault(t => t != null))
                    .FirstOrDefault(t => t != null)
                    ?? throw new InvalidOperationException($"Binary XML: error inflating class {name}: class not found");
                ViewTypes[name] = type;
                return type;
            }
        }

        /// <summary>The id of a reference such as <c>@+id/name</c>, <c>@layout/name</c> or <c>@drawable/name</c>.</summary>
        internal static int ResourceId(string reference)
        {
            return StandIn.ResourceTable.GetId(reference);
        }
    }

    /// <summary>The attributes of one layout element, as a view reads them when it is inflated.</summary>
    internal class LayoutAttributes
    {
        private readonly XElement _element;

        public LayoutAttributes(XElement element, Context context)
        {
            _element = element;
            Context = context;
        }

        public Context Context { get; }

        public string Get(string name)
        {
            return (string)_element.Attribute(LayoutInflater.AndroidNs + name) ?? (string)_element.Attribute(LayoutInflater.AppNs + name);
        }

        public int GetResourceId(string name)
        {
            var value = Get(name);
            return value == null ? 0 : LayoutInflater.ResourceId(value);
        }

        /// <summary>A text attribute, a <c>@string/</c> reference resolved.</summary>
        public string GetText(string name)
        {
            var value = Get(name);
            return value != null && value.StartsWith("@string/") ? StandIn.ResourceTable.GetString(LayoutInflater.ResourceId(value)) : value;
        }

        public bool GetBoolean(string name, bool defaultValue)
        {
            var value = Get(name);
            return value == null ? defaultValue : value == "true";
        }
    }
}
