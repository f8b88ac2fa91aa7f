// Stand-in for Mono.Android: Android.Views menus (IMenu, IMenuItem, ISubMenu, IMenuItemOnMenuItemClickListener,
// MenuInflater reading res/menu XML). The menus themselves are AndroidX.AppCompat.View.Menu.MenuBuilder.
using System.Xml.Linq;
using Android.Content;
using AndroidX.AppCompat.View.Menu;

namespace Android.Views
{
    public interface IMenu
    {
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
        bool PerformIdentifierAction(int id, int flags);
    }

    public interface ISubMenu : IMenu
    {
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        string Title { get; }
        int IconResourceId { get; }
        bool IsCheckable { get; }
        bool IsChecked { get; }
        bool IsVisible { get; }
        bool IsEnabled { get; }
        ISubMenu SubMenu { get; }
        View ActionView { get; }
        bool IsActionViewExpanded { get; }
        IMenuItem SetTitle(string title);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetChecked(bool isChecked);
        IMenuItem SetVisible(bool visible);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetOnMenuItemClickListener(IMenuItemOnMenuItemClickListener listener);
        bool CollapseActionView();
    }

    public interface IMenuItemOnMenuItemClickListener
    {
        bool OnMenuItemClick(IMenuItem item);
    }

    public class MenuInflater : Java.Lang.Object
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static readonly XNamespace AppNs = "http://schemas.android.com/apk/res-auto";
        private readonly Context _context;

        public MenuInflater(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// The menu must be a MenuBuilder here, or the cast throws; Android's MenuInflater fills
        /// any Menu through its interface.
        /// </summary>
        public void Inflate(int menuRes, IMenu menu)
        {
            var root = StandIn.ResourceTable.LoadXml(menuRes).Root;
            AddItems(root, (MenuBuilder)menu);
        }

        private void AddItems(XElement parent, MenuBuilder menu)
        {
            foreach (var element in parent.Elements())
            {
                // A group only passes its items through in this stub: group attributes such as
                // checkableBehavior, visible and enabled are ignored, while Android applies them
                // to the group's items.
                if (element.Name.LocalName == "group")
                {
                    AddItems(element, menu);
                    continue;
                }
                if (element.Name.LocalName != "item")
                {
                    continue;
                }
                var item = menu.AddItem(LayoutInflater.ResourceId(Attribute(element, "id")), ResourceText(Attribute(element, "title")));
                var icon = Attribute(element, "icon");
                if (icon != null)
                {
                    item.SetIcon(LayoutInflater.ResourceId(icon));
                }
                // Attributes other than those read here, such as showAsAction and orderInCategory,
                // are ignored in this stub; Android's inflater honours them.
                item.IsCheckable = Attribute(element, "checkable") == "true";
                item.SetChecked(Attribute(element, "checked") == "true");
                item.SetVisible(Attribute(element, "visible") != "false");
                item.SetEnabled(Attribute(element, "enabled") != "false");
                var actionViewClass = Attribute(element, "actionViewClass");
                if (actionViewClass != null)
                {
                    item.ActionView = LayoutInflater.CreateView(actionViewClass, _context);
                }
                var actionLayout = Attribute(element, "actionLayout");
                if (actionLayout != null)
                {
                    item.ActionView = LayoutInflater.From(_context).Inflate(LayoutInflater.ResourceId(actionLayout), null);
                }
                var subMenu = element.Element("menu");
                if (subMenu != null)
                {
                    AddItems(subMenu, item.AddSubMenu());
                }
            }
        }

        private string ResourceText(string value)
        {
            // Only @string/ references are looked up in this stub; any other value becomes the
            // literal title, while Android resolves every resource reference.
            return value != null && value.StartsWith("@string/") ? StandIn.ResourceTable.GetString(LayoutInflater.ResourceId(value)) : value;
        }

        private static string Attribute(XElement element, string name)
        {
            return (string)element.Attribute(AndroidNs + name) ?? (string)element.Attribute(AppNs + name);
        }
    }
}
