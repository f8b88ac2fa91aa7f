// The phone the app runs on, in place of an Android device: the application process, the activity stack, the one
// UI thread (a queue pumped until idle), the data folder, and what the phone shows besides the screen (dialogs,
// popup menus, toasts, snackbars, notifications, intents handed to other apps, the clipboard, web pages) and
// keeps for later (alarms, services, broadcast receivers).
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.View.Menu;

namespace StandIn
{
    public static class Phone
    {
        private static readonly object Gate = new object();

        // ---------------------------------------------------------------- the app

        public static Assembly AppAssembly { get; private set; }

        public static Application Application { get; private set; }

        public static Resources Resources { get; } = new Resources();

        // False once the app's process has exited (JavaSystem.Exit); sending it an intent starts it again.
        public static bool IsRunning { get; private set; }

        public static int? ExitCode { get; private set; }

        // Starts the app's process: makes this thread the UI thread, creates the [Application] class of the app's
        // assembly (through its (IntPtr, JniHandleOwnership) constructor) and runs its OnCreate.
        public static Application Boot(Assembly app)
        {
            AppAssembly = app;
            InstallUiThread();
            var type = app.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>() != null)
                ?? typeof(Application);
            var application = type == typeof(Application)
                ? new Application()
                : (Application)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null);
            Application = application;
            IsRunning = true;
            ExitCode = null;
            Run(application.OnCreate);
            return application;
        }

        // Starts the [Activity(MainLauncher = true)] activity, as the launcher icon does, and lets the UI thread go idle.
        public static Activity Launch()
        {
            var main = AppAssembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var intent = new Intent(Application, main).AddFlags(ActivityFlags.NewTask);
            StartActivity(Application, intent, null, -1);
            RunUntilIdle();
            return TopActivity;
        }

        // The app's process ends (Java's System.exit): its activities, dialogs, services and registered receivers go
        // without callbacks; alarms, notifications and pending intents stay, as on Android.
        public static void Exit(int status)
        {
            lock (Gate)
            {
                ExitCode = status;
                IsRunning = false;
                ActivityStack.Clear();
                ShownDialogs.Clear();
                ShownPopups.Clear();
                foreach (var service in RunningServices.Values)
                {
                    if (service.ForegroundId != 0)
                    {
                        PostedNotifications.RemoveAll(n => n.Tag == null && n.Id == service.ForegroundId);
                    }
                }
                RunningServices.Clear();
                Receivers.Clear();
                Queue.Clear();
                _operations = 0;
            }
        }

        // A fresh phone: no process, activities, dialogs, messages, notifications, alarms, pending intents, services or
        // receivers, and nothing queued on the UI thread.
        public static void Reset()
        {
            Exit(0);
            lock (Gate)
            {
                ExitCode = null;
                Application = null;
                MessageList.Clear();
                CrashList.Clear();
                OutgoingIntents.Clear();
                Pages.Clear();
                PostedNotifications.Clear();
                NotificationChannels.Clear();
                AlarmList.Clear();
                _clip = null;
            }
            PendingIntent.CancelAll();
        }

        private static void EnsureRunning()
        {
            if (!IsRunning && AppAssembly != null)
            {
                Boot(AppAssembly);
            }
        }

        // ---------------------------------------------------------------- the data folder

        // The app's private data folder (Xamarin.Essentials.FileSystem.AppDataDirectory, shared preferences).
        public static string DataDirectory
        {
            get => Xamarin.Essentials.FileSystem.AppDataDirectory;
            set => Xamarin.Essentials.FileSystem.AppDataDirectory = value;
        }

        // ---------------------------------------------------------------- the UI thread

        private sealed class Work
        {
            public long Due;
            public long Order;
            public Action Action;
            public object Token;
        }

        private static readonly List<Work> Queue = new List<Work>();
        private static readonly AutoResetEvent Signal = new AutoResetEvent(false);
        private static readonly UiSynchronizationContext Context = new UiSynchronizationContext();
        private static Thread _uiThread;
        private static long _order;
        private static int _operations;

        public static bool IsUiThread => Thread.CurrentThread == _uiThread;

        public static SynchronizationContext UiContext => Context;

        // Async-void operations started on the UI thread and not yet completed.
        public static int PendingOperations => Volatile.Read(ref _operations);

        private static void InstallUiThread()
        {
            _uiThread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(Context);
        }

        private static long Now => System.Environment.TickCount64;

        public static void Post(Action action) => Post(action, null);

        public static void Post(Action action, object token) => PostDelayed(action, 0, token);

        public static void PostDelayed(Action action, long delayMillis, object token = null)
        {
            lock (Gate)
            {
                if (ExitCode != null)
                {
                    // The process has ended: nothing runs on its UI thread any more.
                    return;
                }
                Queue.Add(new Work { Due = Now + Math.Max(0, delayMillis), Order = _order++, Action = action, Token = token });
            }
            Signal.Set();
        }

        // Drops the work posted with that token (CountDownTimer.Cancel).
        public static void RemoveCallbacks(object token)
        {
            lock (Gate)
            {
                Queue.RemoveAll(w => w.Token == token);
            }
        }

        private static Work TakeDue(out long nextDue)
        {
            lock (Gate)
            {
                Work first = null;
                foreach (var work in Queue)
                {
                    if (first == null || work.Due < first.Due || work.Due == first.Due && work.Order < first.Order)
                    {
                        first = work;
                    }
                }
                nextDue = first?.Due ?? long.MaxValue;
                if (first == null || first.Due > Now)
                {
                    return null;
                }
                Queue.Remove(first);
                return first;
            }
        }

        private static void Run(Action action)
        {
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(Context);
            try
            {
                action();
            }
            catch (Exception e)
            {
                Crash(e);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        // Runs the UI thread's work until nothing is due and no async-void operation is outstanding, or until the
        // timeout (10 s by default) passes. Work posted with a delay runs once its time has come. Returns whether it
        // went idle.
        public static bool RunUntilIdle(TimeSpan? timeout = null)
        {
            var deadline = Now + (long)(timeout ?? TimeSpan.FromSeconds(10)).TotalMilliseconds;
            while (true)
            {
                var work = TakeDue(out var nextDue);
                if (work != null)
                {
                    Run(work.Action);
                    continue;
                }
                if (PendingOperations <= 0)
                {
                    return true;
                }
                if (Now >= deadline)
                {
                    return false;
                }
                Signal.WaitOne((int)Math.Clamp(Math.Min(nextDue, deadline) - Now, 1, 50));
            }
        }

        // Does something on the UI thread as the user would (a tap, a key), then lets the UI thread go idle.
        public static bool Act(Action action)
        {
            Post(action);
            return RunUntilIdle();
        }

        // Lets time pass while the UI thread runs (timers tick, delayed work runs), then lets it go idle.
        public static void Wait(TimeSpan time)
        {
            var until = Now + (long)time.TotalMilliseconds;
            while (true)
            {
                var work = TakeDue(out var nextDue);
                if (work != null)
                {
                    Run(work.Action);
                    continue;
                }
                if (Now >= until)
                {
                    break;
                }
                Signal.WaitOne((int)Math.Clamp(Math.Min(nextDue, until) - Now, 1, 50));
            }
            RunUntilIdle();
        }

        private sealed class UiSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Phone.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsUiThread)
                {
                    d(state);
                    return;
                }
                using var done = new ManualResetEventSlim();
                ExceptionDispatchInfo error = null;
                Phone.Post(() =>
                {
                    try
                    {
                        d(state);
                    }
                    catch (Exception e)
                    {
                        error = ExceptionDispatchInfo.Capture(e);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
                error?.Throw();
            }

            public override void OperationStarted() => Interlocked.Increment(ref _operations);

            public override void OperationCompleted() => Interlocked.Decrement(ref _operations);

            public override SynchronizationContext CreateCopy() => this;
        }

        // ---------------------------------------------------------------- crashes

        private static readonly List<Exception> CrashList = new List<Exception>();

        // Exceptions that escaped the app's code on the UI thread.
        public static IReadOnlyList<Exception> Crashes
        {
            get
            {
                lock (Gate)
                {
                    return CrashList.ToList();
                }
            }
        }

        // An uncaught exception on the UI thread: the app's handlers hear of it (AndroidEnvironment, then the default
        // uncaught exception handler) and the process ends. With no handler at all it is thrown on.
        private static void Crash(Exception e)
        {
            lock (Gate)
            {
                CrashList.Add(e);
            }
            AddMessage(null, $"crash: {e.GetType().Name}: {e.Message}");
            var handler = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
            var raised = AndroidEnvironment.Raise(e, out var handled);
            if (handled)
            {
                return;
            }
            if (IsRunning && handler != null)
            {
                handler.UncaughtException(null, Java.Lang.Throwable.FromException(e));
            }
            if (!raised && handler == null)
            {
                ExceptionDispatchInfo.Capture(e).Throw();
            }
            if (IsRunning)
            {
                Exit(1);
            }
        }

        // ---------------------------------------------------------------- activities

        private static readonly List<Activity> ActivityStack = new List<Activity>();

        // The activity stack, bottom first.
        public static IReadOnlyList<Activity> Activities
        {
            get
            {
                lock (Gate)
                {
                    return ActivityStack.ToList();
                }
            }
        }

        public static Activity TopActivity
        {
            get
            {
                lock (Gate)
                {
                    return ActivityStack.LastOrDefault();
                }
            }
        }

        private static readonly List<Intent> OutgoingIntents = new List<Intent>();

        // Intents the app handed to other apps (browser, email, chooser), in order.
        public static IReadOnlyList<Intent> Outgoing
        {
            get
            {
                lock (Gate)
                {
                    return OutgoingIntents.ToList();
                }
            }
        }

        internal static void StartActivity(Context from, Intent intent, Activity resultTo, int requestCode)
        {
            intent = new Intent(intent);
            if (intent.Component == null)
            {
                // Every implicit intent counts as handed to another app, unlike Android, where
                // startActivity throws ActivityNotFoundException when no installed app resolves
                // the intent.
                HandToOtherApp(intent, resultTo, requestCode);
                return;
            }
            if (!typeof(Activity).IsAssignableFrom(intent.Component))
            {
                throw new ActivityNotFoundException($"Unable to find explicit activity class {intent.Component.FullName}");
            }
            Post(() => Launch(intent, resultTo, requestCode));
        }

        private static void HandToOtherApp(Intent intent, Activity resultTo, int requestCode)
        {
            lock (Gate)
            {
                OutgoingIntents.Add(intent);
            }
            if (intent.Action == Intent.ActionCreateDocument)
            {
                // The document picker answers with a new file in the app's data folder.
                var name = intent.GetStringExtra(Intent.ExtraTitle) ?? "document";
                Directory.CreateDirectory(DataDirectory);
                // No user picks a place and the answer is always Result.Ok with a file URI in the
                // data folder, whereas Android's document picker lets the user choose or cancel
                // and answers with a content URI from a document provider.
                var uri = Android.Net.Uri.FromFile(Path.Combine(DataDirectory, name));
                AddMessage(null, $"intent: {Describe(intent)} -> {uri}");
                if (resultTo != null && requestCode >= 0)
                {
                    Post(() =>
                    {
                        if (!resultTo.IsDestroyed)
                        {
                            resultTo.PerformActivityResult(requestCode, Result.Ok, new Intent().SetData(uri));
                        }
                    });
                }
                return;
            }
            AddMessage(null, $"intent: {Describe(intent)}");
        }

        private static string Describe(Intent intent)
        {
            if (intent.Action == Intent.ActionChooser && intent.Target != null)
            {
                return Describe(intent.Target);
            }
            var action = intent.Action == null ? "" : "ACTION_" + intent.Action.Substring(intent.Action.LastIndexOf('.') + 1);
            var parts = new List<string> { action };
            if (intent.Data != null)
            {
                parts.Add(intent.Data.ToString());
            }
            foreach (var extra in new[] { Intent.ExtraEmail, Intent.ExtraSubject, Intent.ExtraTitle, Intent.ExtraText })
            {
                var value = intent.Extras?.Get(extra);
                if (value != null)
                {
                    parts.Add(value is string[] values ? string.Join(",", values) : value.ToString());
                }
            }
            return string.Join(" ", parts.Where(p => p.Length > 0));
        }

        private static void Launch(Intent intent, Activity resultTo, int requestCode)
        {
            var type = intent.Component;
            // Only the intent's flags choose where the activity goes, on one stack with no
            // separate tasks; a launch mode declared for the activity is not consulted, unlike
            // Android, which applies singleTop, singleTask or singleInstance from the manifest.
            var flags = intent.Flags;
            if (flags.HasFlag(ActivityFlags.ClearTask) && flags.HasFlag(ActivityFlags.NewTask))
            {
                while (TopActivity is { } old)
                {
                    Destroy(old);
                }
            }
            else if (flags.HasFlag(ActivityFlags.ClearTop) && Activities.LastOrDefault(a => a.GetType() == type) is { } existing)
            {
                while (TopActivity != existing)
                {
                    Destroy(TopActivity);
                }
                if (flags.HasFlag(ActivityFlags.SingleTop))
                {
                    DeliverNewIntent(existing, intent);
                    return;
                }
                Destroy(existing);
            }
            else if (flags.HasFlag(ActivityFlags.SingleTop) && TopActivity?.GetType() == type)
            {
                DeliverNewIntent(TopActivity, intent);
                return;
            }

            var previous = TopActivity;
            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.Intent = intent;
            activity.ResultTo = resultTo;
            activity.RequestCode = requestCode;
            activity.Title = Label(type.GetCustomAttribute<ActivityAttribute>()?.Label)
                ?? Label(AppAssembly?.GetTypes().Select(t => t.GetCustomAttribute<ApplicationAttribute>()).FirstOrDefault(a => a != null)?.Label);
            if (previous?.State == ActivityState.Resumed)
            {
                previous.PerformPause();
            }
            lock (Gate)
            {
                ActivityStack.Add(activity);
            }
            activity.PerformCreate(null);
            if (!activity.IsFinishing)
            {
                activity.PerformStart();
                activity.PerformResume();
            }
            if (previous != null && previous.State == ActivityState.Started)
            {
                previous.PerformStop();
            }
        }

        private static string Label(string label)
        {
            if (label == null || !label.StartsWith("@"))
            {
                return label;
            }
            var id = ResourceTable.GetId(label);
            return id == 0 ? label : ResourceTable.GetString(id);
        }

        private static void DeliverNewIntent(Activity activity, Intent intent)
        {
            var resumed = activity.State == ActivityState.Resumed;
            if (resumed)
            {
                activity.PerformPause();
            }
            activity.PerformNewIntent(intent);
            if (activity.State != ActivityState.Started)
            {
                activity.PerformStart();
            }
            activity.PerformResume();
        }

        internal static void Finish(Activity activity)
        {
            activity.IsFinishing = true;
            Post(() => FinishNow(activity));
        }

        private static void FinishNow(Activity activity)
        {
            bool wasTop;
            lock (Gate)
            {
                if (!ActivityStack.Contains(activity))
                {
                    return;
                }
                wasTop = ActivityStack.Last() == activity;
            }
            if (activity.State == ActivityState.Resumed)
            {
                activity.PerformPause();
            }
            lock (Gate)
            {
                ActivityStack.Remove(activity);
            }
            var next = TopActivity;
            var resultTo = activity.ResultTo;
            var deliver = resultTo != null && activity.RequestCode >= 0 && !resultTo.IsDestroyed;
            if (wasTop && next != null)
            {
                if (next.State != ActivityState.Started && next.State != ActivityState.Resumed)
                {
                    next.PerformStart();
                }
                if (deliver && resultTo == next)
                {
                    next.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                    deliver = false;
                }
                next.PerformResume();
            }
            if (deliver)
            {
                resultTo.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            }
            if (activity.State == ActivityState.Started || activity.State == ActivityState.Created)
            {
                activity.PerformStop();
            }
            activity.PerformDestroy();
            DismissDialogsOf(activity);
        }

        // Takes an activity off the stack as Finish would, without a result (ClearTop, ClearTask).
        private static void Destroy(Activity activity)
        {
            activity.IsFinishing = true;
            if (activity.State == ActivityState.Resumed)
            {
                activity.PerformPause();
            }
            if (activity.State == ActivityState.Started || activity.State == ActivityState.Created)
            {
                activity.PerformStop();
            }
            lock (Gate)
            {
                ActivityStack.Remove(activity);
            }
            activity.PerformDestroy();
            DismissDialogsOf(activity);
        }

        // The back key: closes the top popup menu, else cancels the top dialog (if it may be cancelled), else tells the
        // top activity.
        public static void Back()
        {
            Post(() =>
            {
                var popup = Popups.LastOrDefault();
                if (popup != null)
                {
                    ClosePopup(popup);
                    return;
                }
                var top = TopActivity;
                var dialog = DialogsOf(top).LastOrDefault();
                if (dialog != null)
                {
                    if (dialog.Cancelable)
                    {
                        dialog.Cancel();
                    }
                    return;
                }
                top?.OnBackPressed();
            });
        }

        // Selects an item of the top activity's options menu, or its home (up) button for Android.Resource.Id.Home.
        public static void SelectOptionsItem(int id)
        {
            Post(() =>
            {
                var activity = TopActivity;
                if (id == Android.Resource.Id.Home)
                {
                    activity?.OnOptionsItemSelected(new MenuItemImpl(new MenuBuilder(activity), id, null));
                }
                else
                {
                    activity?.OptionsMenu?.PerformIdentifierAction(id, 0);
                }
            });
        }

        // ---------------------------------------------------------------- dialogs and popup menus

        private static readonly List<Dialog> ShownDialogs = new List<Dialog>();
        private static readonly List<MenuBuilder> ShownPopups = new List<MenuBuilder>();

        // Every dialog shown and not hidden, oldest first.
        public static IReadOnlyList<Dialog> Dialogs
        {
            get
            {
                lock (Gate)
                {
                    return ShownDialogs.Where(d => !d.IsHidden).ToList();
                }
            }
        }

        // The dialogs shown over an activity, oldest first.
        public static IReadOnlyList<Dialog> DialogsOf(Activity activity) => Dialogs.Where(d => d.OwnerActivity == activity).ToList();

        internal static void ShowDialog(Dialog dialog)
        {
            lock (Gate)
            {
                ShownDialogs.Remove(dialog);
                ShownDialogs.Add(dialog);
            }
        }

        internal static void RemoveDialog(Dialog dialog)
        {
            lock (Gate)
            {
                ShownDialogs.Remove(dialog);
            }
        }

        private static void DismissDialogsOf(Activity activity)
        {
            lock (Gate)
            {
                ShownDialogs.RemoveAll(d => d.OwnerActivity == activity);
                ShownPopups.RemoveAll(p => p.Context == activity);
            }
        }

        // Popup menus shown, oldest first.
        public static IReadOnlyList<MenuBuilder> Popups
        {
            get
            {
                lock (Gate)
                {
                    return ShownPopups.ToList();
                }
            }
        }

        public static void ShowPopup(MenuBuilder menu)
        {
            lock (Gate)
            {
                ShownPopups.Remove(menu);
                ShownPopups.Add(menu);
            }
        }

        public static void ClosePopup(MenuBuilder menu)
        {
            lock (Gate)
            {
                ShownPopups.Remove(menu);
            }
        }

        // ---------------------------------------------------------------- what the phone shows besides the screen

        private static readonly List<(object Key, string Text)> MessageList = new List<(object, string)>();

        // Adds a line of what the phone showed; a later line with the same key replaces an earlier unread one.
        private static void AddMessage(object key, string text)
        {
            lock (Gate)
            {
                if (key != null)
                {
                    MessageList.RemoveAll(m => Equals(m.Key, key));
                }
                MessageList.Add((key, text));
            }
        }

        // Shows a line such as a toast: Show("toast", "Saved") is read as "toast: Saved".
        public static void Show(string kind, string text) => AddMessage(null, $"{kind}: {text}");

        public static void ShowToast(string text) => Show("toast", text);

        public static void ShowSnackbar(Google.Android.Material.Snackbar.Snackbar snackbar) => Show("snackbar", snackbar.Text);

        // What the phone showed since the last call, one line each: "toast: …", "snackbar: …", "notification: title | text",
        // "intent: ACTION data", "clipboard: …", "webview: URL", "crash: …".
        public static IReadOnlyList<string> TakeMessages()
        {
            lock (Gate)
            {
                var lines = MessageList.Select(m => m.Text).ToList();
                MessageList.Clear();
                return lines;
            }
        }

        private static ClipData _clip;

        public static ClipData Clip
        {
            get
            {
                lock (Gate)
                {
                    return _clip;
                }
            }
        }

        public static string ClipboardText => Clip?.Text;

        public static void SetClip(ClipData clip)
        {
            lock (Gate)
            {
                _clip = clip;
            }
            AddMessage(null, $"clipboard: {clip?.Text}");
        }

        private static readonly List<string> Pages = new List<string>();

        // The pages web views were asked to load, in order.
        public static IReadOnlyList<string> WebPages
        {
            get
            {
                lock (Gate)
                {
                    return Pages.ToList();
                }
            }
        }

        public static void LoadUrl(string url)
        {
            lock (Gate)
            {
                Pages.Add(url);
            }
            AddMessage(null, $"webview: {url}");
        }

        // ---------------------------------------------------------------- notifications

        public sealed class PostedNotification
        {
            internal PostedNotification(string tag, int id, Notification notification)
            {
                Tag = tag;
                Id = id;
                Notification = notification;
            }

            public string Tag { get; }
            public int Id { get; }
            public Notification Notification { get; internal set; }

            public override string ToString() => Notification.ToString();
        }

        private static readonly List<PostedNotification> PostedNotifications = new List<PostedNotification>();

        public static Dictionary<string, NotificationChannel> NotificationChannels { get; } = new Dictionary<string, NotificationChannel>();

        // The notifications posted and not cancelled, in the order they were first posted.
        public static IReadOnlyList<PostedNotification> Notifications
        {
            get
            {
                lock (Gate)
                {
                    return PostedNotifications.ToList();
                }
            }
        }

        internal static void Notify(string tag, int id, Notification notification)
        {
            lock (Gate)
            {
                var posted = PostedNotifications.FirstOrDefault(n => n.Tag == tag && n.Id == id);
                if (posted != null)
                {
                    posted.Notification = notification;
                }
                else
                {
                    PostedNotifications.Add(new PostedNotification(tag, id, notification));
                }
            }
            AddMessage(("notification", tag, id), $"notification: {notification}");
        }

        internal static void CancelNotification(string tag, int id)
        {
            lock (Gate)
            {
                PostedNotifications.RemoveAll(n => n.Tag == tag && n.Id == id);
            }
        }

        // Taps the index-th posted notification: sends its content intent (and an auto-cancel notification goes away).
        public static void TapNotification(int index)
        {
            var posted = Notifications[index];
            if (posted.Notification.AutoCancel)
            {
                CancelNotification(posted.Tag, posted.Id);
            }
            posted.Notification.ContentIntent?.Send();
        }

        // Taps an action button of the index-th posted notification, sending the action's intent.
        public static void TapNotificationAction(int index, int action)
        {
            Notifications[index].Notification.Actions[action].ActionIntent?.Send();
        }

        // ---------------------------------------------------------------- alarms

        private static readonly List<Alarm> AlarmList = new List<Alarm>();

        // The alarms set whose pending intent is still live, earliest first.
        public static IReadOnlyList<Alarm> Alarms
        {
            get
            {
                lock (Gate)
                {
                    AlarmList.RemoveAll(a => a.Operation.IsCancelled);
                    return AlarmList.OrderBy(a => a.TriggerAtMillis).ToList();
                }
            }
        }

        internal static void SetAlarm(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            lock (Gate)
            {
                // Alarms never go off by themselves here; only FireAlarm sends one, so type and
                // trigger time serve for ordering. Setting again with the same pending intent
                // replaces the earlier alarm, as AlarmManager does.
                AlarmList.RemoveAll(a => a.Operation == operation);
                AlarmList.Add(new Alarm(type, triggerAtMillis, operation));
            }
        }

        internal static void CancelAlarm(PendingIntent operation)
        {
            lock (Gate)
            {
                AlarmList.RemoveAll(a => a.Operation == operation);
            }
        }

        // Fires the earliest alarm, whatever its time: it goes off the list and its pending intent is sent.
        public static Alarm FireAlarm()
        {
            var alarm = Alarms.FirstOrDefault();
            if (alarm == null)
            {
                return null;
            }
            CancelAlarm(alarm.Operation);
            alarm.Operation.Send();
            return alarm;
        }

        // ---------------------------------------------------------------- intents sent later, broadcasts, services

        internal static void Send(PendingIntent pending)
        {
            EnsureRunning();
            var intent = new Intent(pending.Intent);
            switch (pending.Kind)
            {
                case PendingIntentKind.Activity:
                    foreach (var below in pending.Stack?.SkipLast(1) ?? Enumerable.Empty<Intent>())
                    {
                        StartActivity(Application, below, null, -1);
                    }
                    StartActivity(Application, intent, null, -1);
                    break;
                case PendingIntentKind.Broadcast:
                    SendBroadcast(intent);
                    break;
            }
        }

        private static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> Receivers = new List<(BroadcastReceiver, IntentFilter)>();

        internal static Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (Gate)
            {
                Receivers.Add((receiver, filter));
            }
            // Always null here, unlike Android, which returns the current sticky broadcast that
            // matches the filter, if there is one.
            return null;
        }

        // A system broadcast such as android.intent.action.BOOT_COMPLETED or android.intent.action.ACTION_SHUTDOWN.
        public static void Broadcast(string action)
        {
            EnsureRunning();
            SendBroadcast(new Intent(action));
        }

        // Delivers the intent on the UI thread: an explicit intent to its receiver class; else to every
        // [BroadcastReceiver] whose [IntentFilter] names the action and every registered receiver whose filter does.
        internal static void SendBroadcast(Intent intent)
        {
            var targets = new List<BroadcastReceiver>();
            if (intent.Component != null)
            {
                targets.Add((BroadcastReceiver)Activator.CreateInstance(intent.Component, true));
            }
            else
            {
                foreach (var type in AppAssembly.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract))
                {
                    var registered = type.GetCustomAttribute<BroadcastReceiverAttribute>();
                    if (registered != null && registered.Enabled
                        && type.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)))
                    {
                        targets.Add((BroadcastReceiver)Activator.CreateInstance(type, true));
                    }
                }
                lock (Gate)
                {
                    targets.AddRange(Receivers.Where(r => r.Filter.HasAction(intent.Action)).Select(r => r.Receiver));
                }
            }
            foreach (var receiver in targets)
            {
                // Every receiver gets the Application as its context here, while Android hands a
                // dynamically registered receiver the context it was registered with.
                Post(() => receiver.OnReceive(Application, new Intent(intent)));
            }
        }

        private static readonly Dictionary<Type, Service> RunningServices = new Dictionary<Type, Service>();
        private static int _startId;

        // The services created and not yet destroyed.
        public static IReadOnlyList<Service> Services
        {
            get
            {
                lock (Gate)
                {
                    return RunningServices.Values.ToList();
                }
            }
        }

        internal static void StartService(Intent intent)
        {
            var type = intent.Component ?? throw new ArgumentException("Service Intent must be explicit: " + intent);
            intent = new Intent(intent);
            Post(() =>
            {
                Service service;
                bool created;
                lock (Gate)
                {
                    created = !RunningServices.TryGetValue(type, out service);
                    if (created)
                    {
                        service = (Service)Activator.CreateInstance(type, true);
                        RunningServices[type] = service;
                    }
                }
                if (created)
                {
                    service.OnCreate();
                }
                // The start id counts across all services and is not reset by Reset, whereas
                // Android numbers start requests per service; the flags argument is always 0 here.
                service.OnStartCommand(intent, 0, ++_startId);
            });
        }

        internal static bool StopService(Intent intent)
        {
            Service service;
            lock (Gate)
            {
                if (intent.Component == null || !RunningServices.TryGetValue(intent.Component, out service))
                {
                    return false;
                }
            }
            StopService(service);
            return true;
        }

        internal static void StopService(Service service)
        {
            Post(() =>
            {
                lock (Gate)
                {
                    if (!RunningServices.TryGetValue(service.GetType(), out var running) || running != service)
                    {
                        return;
                    }
                    RunningServices.Remove(service.GetType());
                }
                service.StopForeground(true);
                service.OnDestroy();
            });
        }

        // ---------------------------------------------------------------- system services

        private static readonly AlarmManager AlarmManagerService = new AlarmManager();
        private static readonly NotificationManager NotificationManagerService = new NotificationManager();
        private static readonly ClipboardManager ClipboardService = new ClipboardManager();
        private static readonly Vibrator VibratorService = new Vibrator();
        private static readonly PowerManager PowerService = new PowerManager();
        private static readonly Android.Views.InputMethods.InputMethodManager InputMethodService = new Android.Views.InputMethods.InputMethodManager();

        internal static Java.Lang.Object GetSystemService(Context context, string name) => name switch
        {
            Android.Content.Context.AlarmService => AlarmManagerService,
            Android.Content.Context.NotificationService => NotificationManagerService,
            Android.Content.Context.ClipboardService => ClipboardService,
            Android.Content.Context.VibratorService => VibratorService,
            Android.Content.Context.PowerService => PowerService,
            Android.Content.Context.InputMethodService => InputMethodService,
            Android.Content.Context.LayoutInflaterService => Android.Views.LayoutInflater.From(context),
            _ => null
        };
    }
}
