// The device that plays the phone, a stand-in for an Android phone's screen and its user, in text: it starts the app
// on StandIn.Phone, prints what the screen shows and acts on it as a user's finger would (tap, type, pick, menu, back).
using System.Reflection;
using System.Text;
using Android.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager2.Widget;
using Google.Android.Material.Snackbar;
using Google.Android.Material.Tabs;

namespace StandIn
{
    public class Device
    {
        private readonly string _dataFolder;
        private readonly bool _fresh;
        private int _crashesLogged;

        // The app's data folder; fresh empties it first.
        public Device(string dataFolder, bool fresh = false)
        {
            _dataFolder = dataFolder;
            _fresh = fresh;
        }

        // The exit code once the app's process has ended by itself, else null.
        public int? ExitCode => Phone.IsRunning ? null : Phone.ExitCode;

        // Boots the app, starts its launcher activity and returns the first screen.
        public string Start()
        {
            if (_fresh && Directory.Exists(_dataFolder))
            {
                Directory.Delete(_dataFolder, true);
            }
            Directory.CreateDirectory(_dataFolder);
            Phone.Reset();
            _crashesLogged = 0;
            Phone.DataDirectory = _dataFolder;
            var app = Assembly.Load("GenshinAssistant");
            Settle(() => Phone.Boot(app), false);
            if (Phone.IsRunning)
            {
                Settle(() => Phone.Launch(), false);
            }
            return Screen();
        }

        // Carries out one command line and returns the screen after it (or one line "error: …").
        public string Run(string command)
        {
            var words = command.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var verb = words.Length > 0 ? words[0] : "";
            var rest = words.Length > 1 ? words[1].Trim() : "";
            try
            {
                switch (verb)
                {
                    case "screen":
                        break;
                    case "tap" when rest.StartsWith('"'):
                        TapText(Unquote(rest));
                        break;
                    case "tap":
                        var tapped = Find(rest);
                        Settle(() => Click(tapped, v => v.PerformClick()));
                        break;
                    case "long":
                        var pressed = Find(rest);
                        Settle(() => Click(pressed, v => v.PerformLongClick()));
                        break;
                    case "type":
                        var typeArgs = rest.Split(' ', 2);
                        var field = Field(typeArgs[0]);
                        var text = typeArgs.Length > 1 ? Unquote(typeArgs[1]) : "";
                        Settle(() =>
                        {
                            field.RequestFocus();
                            field.Text = text;
                        });
                        break;
                    case "enter":
                        var entered = Field(rest);
                        Settle(() => entered.OnEditorAction(entered.ImeOptions == ImeAction.Unspecified ? ImeAction.Done : entered.ImeOptions));
                        break;
                    case "check":
                        var box = Find(rest) as CompoundButton ?? throw new DeviceError($"'{rest}' is not a check box or switch");
                        Settle(() => box.PerformClick());
                        break;
                    case "pick":
                        Pick(rest, false);
                        break;
                    case "tab":
                        Pick(rest, true);
                        break;
                    case "drag":
                        Drag(rest);
                        break;
                    case "menu":
                        Menu(rest);
                        break;
                    case "back":
                        Settle(Phone.Back);
                        break;
                    case "alarm":
                        if (Phone.Alarms.Count == 0)
                        {
                            throw new DeviceError("no alarm is set");
                        }
                        Settle(() => Phone.Show("alarm", Phone.FireAlarm().ToString()));
                        break;
                    case "wait":
                        if (!double.TryParse(rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var seconds))
                        {
                            throw new DeviceError("wait takes a number of seconds");
                        }
                        Settle(() => Phone.Wait(TimeSpan.FromSeconds(seconds)), false);
                        break;
                    case "broadcast":
                        Settle(() => Phone.Broadcast(rest));
                        break;
                    case "notification":
                        Notification(rest);
                        break;
                    case "link":
                        var page = Targets().OfType<Android.Webkit.WebView>().FirstOrDefault() ?? throw new DeviceError("no web page is shown");
                        Settle(() => page.FollowLink(rest));
                        break;
                    default:
                        throw new DeviceError($"unknown command '{verb}'");
                }
            }
            catch (DeviceError e)
            {
                return $"error: {e.Message}\n";
            }
            return Screen();
        }

        private sealed class DeviceError : Exception
        {
            public DeviceError(string message) : base(message)
            {
            }
        }

        // Runs the action on the UI thread (posted, so the app's crash handlers hear of what it throws, or directly),
        // then lets the UI thread go idle. A crash that the phone passed on is already among its messages.
        private static void Settle(Action action, bool post = true)
        {
            if (post)
            {
                Phone.Post(action);
                action = null;
            }
            for (var attempt = 0; attempt < 100; attempt++)
            {
                try
                {
                    var now = action;
                    action = null;
                    now?.Invoke();
                    Phone.RunUntilIdle();
                    return;
                }
                catch (Exception e) when (!Phone.Crashes.Contains(e))
                {
                    Phone.Show("crash", $"{e.GetType().Name}: {e.Message}");
                }
                catch (Exception)
                {
                }
            }
        }

        // ---------------------------------------------------------------- acting on views

        // A tap goes to the view, or to the nearest ancestor that takes clicks (a list item around a text).
        private static void Click(View view, Func<View, bool> perform)
        {
            for (var target = view; target != null; target = target.Parent as View)
            {
                if (perform(target) || target is CompoundButton || target.Clickable)
                {
                    return;
                }
            }
        }

        private void TapText(string text)
        {
            var views = Targets();
            var view = views.FirstOrDefault(v => TextOf(v) == text) ?? views.FirstOrDefault(v => TextOf(v)?.Contains(text) == true);
            if (view != null)
            {
                Enabled(view, text);
                Settle(() => Click(view, v => v.PerformClick()));
                return;
            }
            if (Snackbar.Shown is { ActionText: { } action } snackbar && action.Contains(text))
            {
                Settle(() => snackbar.PerformAction());
                return;
            }
            throw new DeviceError($"no shown view with text \"{text}\"");
        }

        // The text field named: the view itself, or the field inside it (a search view).
        private TextView Field(string name)
        {
            var view = Find(name);
            return view as TextView ?? Fields(view).FirstOrDefault() ?? throw new DeviceError($"'{name}' is not a text field");
        }

        private static IEnumerable<EditText> Fields(View view) =>
            view is EditText field ? new[] { field }
            : view is ViewGroup group ? Enumerable.Range(0, group.ChildCount).SelectMany(i => Fields(group.GetChildAt(i)))
            : Enumerable.Empty<EditText>();

        private void Pick(string args, bool tab)
        {
            var parts = args.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 2 || !int.TryParse(parts[1], out var n))
            {
                throw new DeviceError($"{(tab ? "tab" : "pick")} takes an id and a number");
            }
            var view = Find(parts[0]);
            Action action = view switch
            {
                Spinner spinner when !tab => () =>
                {
                    if (!spinner.Pick(n))
                    {
                        Phone.Show("error", $"item {n} of '{parts[0]}' can't be picked");
                    }
                },
                NumberPicker picker when !tab => () => picker.Pick(n),
                RecyclerView recycler when !tab && n >= 0 && n < recycler.ViewHolders.Count => () => Click(recycler.ViewHolders[n].ItemView, v => v.PerformClick()),
                TabLayout tabs when n >= 0 && n < tabs.TabCount => () => tabs.GetTabAt(n).Select(),
                ViewPager2 pager when n >= 0 && n < (pager.Adapter?.ItemCount ?? 0) => () => pager.SetCurrentItem(n, true),
                _ => throw new DeviceError($"'{parts[0]}' has no item {n}")
            };
            Settle(action);
        }

        // A finger long-presses item N of a list and drops it on item M.
        private void Drag(string args)
        {
            var parts = args.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 3 || !int.TryParse(parts[1], out var from) || !int.TryParse(parts[2], out var to))
            {
                throw new DeviceError("drag takes an id and two item numbers");
            }
            var recycler = Find(parts[0]) as RecyclerView;
            var helper = recycler?.ItemTouchHelper ?? throw new DeviceError($"'{parts[0]}' has no items to drag");
            if (from < 0 || from >= recycler.ViewHolders.Count || to < 0 || to >= recycler.ViewHolders.Count)
            {
                throw new DeviceError($"'{parts[0]}' has no items {from} and {to}");
            }
            Settle(() => Click(recycler.ViewHolders[from].ItemView, v => v.PerformLongClick()));
            Settle(() => helper.Drag(from, to));
        }

        // The views a tap can reach: those of the top dialog when one is shown over the activity, else the activity's.
        private List<View> Targets()
        {
            var top = Phone.TopActivity ?? throw new DeviceError("no activity is shown");
            var dialog = Phone.DialogsOf(top).LastOrDefault();
            var shown = new List<View>();
            Walk(dialog?.Window.DecorView ?? top.Window.DecorView, 0, new StringBuilder(), shown);
            return shown;
        }

        // The shown view named ID or ID@N (the N-th shown view with that id, in screen order).
        private View Find(string name)
        {
            var at = name.IndexOf('@');
            var index = 0;
            if (at >= 0 && !int.TryParse(name.Substring(at + 1), out index))
            {
                throw new DeviceError($"bad view name '{name}'");
            }
            var idName = at >= 0 ? name.Substring(0, at) : name;
            var id = idName.Length == 0 ? 0 : ResourceTable.GetId("id", idName);
            if (id == 0)
            {
                throw new DeviceError($"no id named '{idName}'");
            }
            var view = Targets().Where(v => v.Id == id).ElementAtOrDefault(index)
                ?? throw new DeviceError($"no shown view '{name}'");
            return Enabled(view, name);
        }

        private static View Enabled(View view, string name) => view.Enabled ? view : throw new DeviceError($"'{name}' is disabled");

        // ---------------------------------------------------------------- menus

        // The menus of the top activity, in the order a menu command looks through them: open popup menus (last first),
        // menus of views in the top dialog and the activity (toolbar, drawer, bottom navigation), then the options menu.
        private static List<(string Name, IMenu Menu)> Menus(Activity top)
        {
            var menus = Phone.Popups.Reverse().Select(p => ("popup", (IMenu)p)).ToList();
            var roots = Phone.DialogsOf(top).Reverse().Select(d => d.Window.DecorView).Append(top.Window.DecorView);
            foreach (var root in roots)
            {
                ViewMenus(root, menus);
            }
            if (top.OptionsMenu is { } options)
            {
                menus.Add(("options", options));
            }
            return menus;
        }

        private static void ViewMenus(View view, List<(string, IMenu)> menus)
        {
            if (view.GetType().GetProperty("Menu")?.GetValue(view) is IMenu menu)
            {
                menus.Add(("#" + (IdName(view) ?? view.GetType().Name), menu));
            }
            for (var index = 0; view is ViewGroup group && index < group.ChildCount; index++)
            {
                ViewMenus(group.GetChildAt(index), menus);
            }
        }

        private static IEnumerable<IMenuItem> Items(IMenu menu)
        {
            for (var index = 0; index < menu.Size(); index++)
            {
                var item = menu.GetItem(index);
                if (!item.IsVisible)
                {
                    continue;
                }
                yield return item;
                foreach (var sub in item.SubMenu != null ? Items(item.SubMenu) : Enumerable.Empty<IMenuItem>())
                {
                    yield return sub;
                }
            }
        }

        private static string Describe(IMenuItem item) =>
            $"{ResourceTable.GetName(item.ItemId) ?? item.ItemId.ToString()} {Quote(item.Title)}{(item.IsChecked ? " [checked]" : "")}{(item.IsEnabled ? "" : " [disabled]")}";

        private static bool HasUpButton(Activity activity) => (activity as AppCompatActivity)?.SupportActionBar?.DisplayHomeAsUp == true;

        private void Menu(string name)
        {
            var top = Phone.TopActivity ?? throw new DeviceError("no activity is shown");
            var id = ResourceTable.GetId("id", name);
            if (id == 0)
            {
                throw new DeviceError($"no id named '{name}'");
            }
            var menu = Menus(top).Select(m => m.Menu).FirstOrDefault(m => Items(m).Any(i => i.ItemId == id));
            if (menu != null)
            {
                if (!menu.FindItem(id).IsEnabled)
                {
                    throw new DeviceError($"menu item '{name}' is disabled");
                }
                Settle(() => menu.PerformIdentifierAction(id, 0));
                return;
            }
            if (id == Android.Resource.Id.Home && HasUpButton(top))
            {
                Settle(() => Phone.SelectOptionsItem(id));
                return;
            }
            throw new DeviceError($"no menu item '{name}'");
        }

        private void Notification(string args)
        {
            var parts = args.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => int.TryParse(p, out var n) ? n : -1).ToArray();
            var posted = Phone.Notifications;
            if (parts.Length == 0 || parts[0] < 0 || parts[0] >= posted.Count)
            {
                throw new DeviceError($"no notification {args}");
            }
            if (parts.Length > 1)
            {
                if (parts[1] < 0 || parts[1] >= posted[parts[0]].Notification.Actions.Count)
                {
                    throw new DeviceError($"notification {parts[0]} has no action {parts[1]}");
                }
                Settle(() => Phone.TapNotificationAction(parts[0], parts[1]));
                return;
            }
            Settle(() => Phone.TapNotification(parts[0]));
        }

        // ---------------------------------------------------------------- the screen

        public string Screen()
        {
            // The options menu is made on the UI thread before it is shown.
            Settle(() => _ = Phone.TopActivity?.OptionsMenu);
            var screen = new StringBuilder();
            var top = Phone.TopActivity;
            if (top == null)
            {
                screen.AppendLine(Phone.IsRunning ? "== no activity ==" : $"== the app has exited ({Phone.ExitCode}) ==");
            }
            else
            {
                screen.AppendLine($"== {top.GetType().Name} {Quote(Title(top))} ==");
                Walk(top.Window.DecorView, 0, screen, new List<View>());
                foreach (var (name, menu) in Menus(top).Where(m => m.Name != "popup"))
                {
                    var items = Items(menu).Select(Describe).ToList();
                    if (name == "options" && HasUpButton(top))
                    {
                        items.Insert(0, "home \"Navigate up\"");
                    }
                    if (items.Count > 0)
                    {
                        screen.AppendLine($"menu {name}: {string.Join(", ", items)}");
                    }
                }
                foreach (var dialog in Phone.DialogsOf(top))
                {
                    var title = string.IsNullOrEmpty(dialog.Title) ? "" : " " + Quote(dialog.Title);
                    screen.AppendLine($"== dialog {(dialog.Fragment?.GetType() ?? dialog.GetType()).Name}{title} ==");
                    Walk(dialog.Window.DecorView, 0, screen, new List<View>());
                }
                foreach (var popup in Phone.Popups)
                {
                    screen.AppendLine("== popup menu ==");
                    foreach (var item in Items(popup))
                    {
                        screen.AppendLine("  " + Describe(item));
                    }
                }
            }
            if (Snackbar.Shown is { ActionText: { } action })
            {
                screen.AppendLine($"snackbar action: {Quote(action)}");
            }
            // As on a phone, the log gets the whole of each crash.
            var crashes = Phone.Crashes;
            foreach (var crash in crashes.Skip(_crashesLogged))
            {
                Console.Error.WriteLine($"FATAL EXCEPTION: {crash}");
            }
            _crashesLogged = crashes.Count;
            foreach (var message in Phone.TakeMessages())
            {
                screen.AppendLine(message);
            }
            return screen.ToString();
        }

        // The toolbar's title, or the text of the first shown text view in the toolbar, else the activity's title.
        private static string Title(Activity activity)
        {
            var toolbar = (activity as AppCompatActivity)?.SupportToolbar;
            var shown = new List<View>();
            if (toolbar != null)
            {
                Walk(toolbar, 0, new StringBuilder(), shown);
            }
            return !string.IsNullOrEmpty(toolbar?.Title) ? toolbar.Title
                : shown.Select(TextOf).FirstOrDefault(t => !string.IsNullOrEmpty(t)) ?? activity.Title;
        }

        // Prints every shown view that has an id, a text or an image, indented by its printed ancestors; list items
        // (recycler items, pager pages) get a line [N] before them. Collects the printed views in screen order.
        private static void Walk(View view, int depth, StringBuilder screen, List<View> shown)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }
            var line = Line(view);
            if (line != null)
            {
                screen.Append(' ', depth * 2).AppendLine(line);
                shown.Add(view);
                depth++;
            }
            if (view is not ViewGroup group)
            {
                return;
            }
            for (var index = 0; index < group.ChildCount; index++)
            {
                var child = group.GetChildAt(index);
                if (group is RecyclerView && child.Visibility == ViewStates.Visible)
                {
                    screen.Append(' ', depth * 2).AppendLine($"[{index}]");
                    Walk(child, depth + 1, screen, shown);
                }
                else
                {
                    Walk(child, depth, screen, shown);
                }
            }
        }

        private static string Line(View view)
        {
            var id = IdName(view);
            var text = view is TextView textView ? textView.Text : null;
            var image = view is ImageView imageView && imageView.ImageResourceId != 0 ? ResourceTable.GetName(imageView.ImageResourceId) : null;
            var background = view.BackgroundResourceId != 0 ? ResourceTable.GetName(view.BackgroundResourceId) : null;
            var line = new StringBuilder(view.GetType().Name);
            if (id != null)
            {
                line.Append(" #").Append(id);
            }
            if (!string.IsNullOrEmpty(text))
            {
                line.Append(' ').Append(Quote(text));
            }
            else if (view is TextView { Hint: { Length: > 0 } hint })
            {
                line.Append(" hint:").Append(Quote(hint));
            }
            if (image != null)
            {
                line.Append(" [image:").Append(image).Append(']');
            }
            if (background != null)
            {
                line.Append(" [background:").Append(background).Append(']');
            }
            switch (view)
            {
                case CompoundButton { Checked: true }:
                    line.Append(" [checked]");
                    break;
                case AdapterView list when list.Count > 0:
                    line.Append($" [item {list.SelectedItemPosition} of {list.Count}]");
                    break;
                case NumberPicker picker:
                    var shownValue = picker.DisplayedValues?.ElementAtOrDefault(picker.Value - picker.MinValue);
                    line.Append($" [value {picker.Value}{(shownValue == null ? "" : " " + Quote(shownValue))}]");
                    break;
                case TabLayout tabs when tabs.TabCount > 0:
                    var names = Enumerable.Range(0, tabs.TabCount).Select(i => $"{i} {Quote(tabs.GetTabAt(i).Text)}{(tabs.GetTabAt(i).IsSelected ? "*" : "")}");
                    line.Append($" [tabs: {string.Join(", ", names)}]");
                    break;
                case ProgressBar bar when id != null:
                    line.Append($" [progress {bar.Progress}/{bar.Max}]");
                    break;
            }
            if (!view.Enabled)
            {
                line.Append(" [disabled]");
            }
            return id != null || !string.IsNullOrEmpty(text) || view is TextView { Hint.Length: > 0 } || image != null || background != null ? line.ToString() : null;
        }

        private static string IdName(View view) => view.Id == View.NoId ? null : ResourceTable.GetName(view.Id);

        private static string TextOf(View view) => (view as TextView)?.Text;

        private static string Quote(string text) => "\"" + (text ?? "").Replace("\r", "").Replace("\n", "\\n") + "\"";

        private static string Unquote(string text) =>
            text.Length >= 2 && text[0] == '"' && text[^1] == '"' ? text.Substring(1, text.Length - 2) : text.Trim('"');
    }
}
