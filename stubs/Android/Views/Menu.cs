// Stand-in for Mono.Android: Android.Views menus (IMenu, IMenuItem, ISubMenu, IMenuItemOnMenuItemClickListener,
// MenuInflater reading res/menu XML). The menus themselves are AndroidX.AppCompat.View.Menu.MenuBuilder.
using System.Xml.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using AndroidX.AppCompat.View.Menu;

namespace Android.Views
{
    public interface IMenu
    {
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
        void Clear();
        bool PerformIdentifierAction(int id, int flags);
    }

    public interface ISubMenu : IMenu
    {
        IMenuItem Item { get; }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        int GroupId { get; }
        string Title { get; }
        int IconResourceId { get; }
        Drawable Icon { get; }
        bool IsCheckable { get; }
        bool IsChecked { get; }
        bool IsVisible { get; }
        bool IsEnabled { get; }
        bool HasSubMenu { get; }
        ISubMenu SubMenu { get; }
        View ActionView { get; }
        bool IsActionViewExpanded { get; }
        IMenuItem SetTitle(string title);
        IMenuItem SetTitle(int titleRes);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetIcon(Drawable icon);
        IMenuItem SetCheckable(bool checkable);
        IMenuItem SetChecked(bool isChecked);
        IMenuItem SetVisible(bool visible);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetActionView(View view);
        IMenuItem SetOnMenuItemClickListener(IMenuItemOnMenuItemClickListener listener);
        bool CollapseActionView();
        bool ExpandActionView();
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

        public void Inflate(int menuRes, IMenu menu)
        {
            var root = StandIn.ResourceTable.LoadXml(menuRes).Root;
            AddItems(root, (MenuBuilder)menu);
        }

        private void AddItems(XElement parent, MenuBuilder menu)
        {
            foreach (var element in parent.Elements())
            {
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
                item.SetCheckable(Attribute(element, "checkable") == "true");
                item.SetChecked(Attribute(element, "checked") == "true");
                item.SetVisible(Attribute(element, "visible") != "false");
                item.SetEnabled(Attribute(element, "enabled") != "false");
                var actionViewClass = Attribute(element, "actionViewClass");
                if (actionViewClass != null)
                {
                    item.SetActionView(LayoutInflater.CreateView(actionViewClass, _context));
                }
                var actionLayout = Attribute(element, "actionLayout");
                if (actionLayout != null)
                {
                    item.SetActionView(LayoutInflater.From(_context).Inflate(LayoutInflater.ResourceId(actionLayout), null));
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
            return value != null && value.StartsWith("@string/") ? StandIn.ResourceTable.GetString(LayoutInflater.ResourceId(value)) : value;
        }

        private static string Attribute(XElement element, string name)
        {
            return (string)element.Attribute(AndroidNs + name) ?? (string)element.Attribute(AppNs + name);
        }
    }
}
