/*
 * Android application object that runs first in the process. On creation it publishes itself as a
 * static instance, loads system services, applies the saved theme and font, registers a
 * shutdown/reboot receiver and daily check-in alerts, then hooks four crash sources and starts
 * AppCenter analytics. Every crash hook ends in SetExceptionIntentAndExit, which reports the
 * error, stores a crash report, schedules MainActivity to relaunch and kills the process. The
 * static helpers for clipboard, keyboard, colors and dimensions all read through Instance, so they
 * only work after OnCreate has run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AndroidX.AppCompat.App;
using Android.App;
using Android.Runtime;
using Android.Text;
using AndroidX.Core.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Firebase.Crashlytics;
using GenshinAssistant.Broadcasts;
using GenshinAssistant.Constants;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Logger;
using GenshinAssistant.Persistance;
using GenshinAssistant.Services;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using AlarmManagerCompat = AndroidX.Core.App.AlarmManagerCompat;
using Analytics = Microsoft.AppCenter.Analytics.Analytics;
using Application = Android.App.Application;
using ClipboardManager = Android.Content.ClipboardManager;
using Console = System.Console;
using JavaSystem = Java.Lang.JavaSystem;
using Math = System.Math;
using Process = System.Diagnostics.Process;
using Task = System.Threading.Tasks.Task;
using Thread = Java.Lang.Thread;

namespace GenshinAssistant
{
    [global::Android.App.Application(Label = "@string/app_name", Theme = "@style/AppTheme", LargeHeap = true, AllowBackup = true)]
    internal class App : Application, Thread.IUncaughtExceptionHandler
    {
        /// <summary>
        /// Constructor the Android runtime uses to wrap the Java-side application object; it only
        /// hands the JNI handle to the base class.
        /// </summary>
        protected App(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Assigned in OnCreate; the static helpers below all dereference it.
        /// </summary>
        public static App  Instance        { get; private set; }
        public AlarmManager AlarmManager   { get; private set; }
        public InputMethodManager Input    { get; private set; }
        public Vibrator Vibrator           { get; private set; }
        public Typeface FontTrebuc         { get; private set; }
        public Typeface FontDefault        { get; private set; }
        public MainActivity MainActivity   { get; private set; }
        /// <summary>
        /// Captured from tvDailyLogins in SetMainActivity and null until that call.
        /// </summary>
        public static ColorStateList DefaultTextViewColor { get; private set;}

        /// <summary>
        /// Queries the package manager on every read instead of caching.
        /// </summary>
        public string Version  => PackageManager.GetPackageInfo(PackageName, 0).VersionName;

        public bool IsTestMode => false;


        public override void OnCreate()
        {
            base.OnCreate();
            EventLogger.Log(this, "*** APP INITIALIZATION ***", ConsoleColor.White);
            // Set before Initialize so code reached during setup can already use the static
            // Instance.
            Instance = this;
            Initialize();
            // Registered after Initialize, so an exception thrown during setup does not go through
            // SetExceptionIntentAndExit.
            RegisterExceptionHandlers();

            if(!IsTestMode)
                AppCenter.Start(Config.GetACID(), new [] {typeof(Analytics), typeof(Crashes)});
        }

        private void RegisterExceptionHandlers()
        {
            TaskScheduler.UnobservedTaskException   += TaskScheduler_OnUnobservedTaskException;
            System.AppDomain.CurrentDomain.UnhandledException   += CurrentDomain_OnUnhandledException;
            AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_OnUnhandledExceptionRaised;
            // Makes this object the Java default handler, so UncaughtException receives throwables
            // from any Java thread lacking its own handler.
            Thread.DefaultUncaughtExceptionHandler   = this;
        }

        private void UnregisterExceptionHandlers()
        {
            TaskScheduler.UnobservedTaskException       -= TaskScheduler_OnUnobservedTaskException;
            System.AppDomain.CurrentDomain.UnhandledException  -= CurrentDomain_OnUnhandledException;

            AndroidEnvironment.UnhandledExceptionRaiser -= AndroidEnvironment_OnUnhandledExceptionRaised;
            Thread.DefaultUncaughtExceptionHandler       = null;
        }


        private void TaskScheduler_OnUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            if (e?.Exception is {} exception)
            {
                SetExceptionIntentAndExit(exception, nameof(TaskScheduler_OnUnobservedTaskException));
            }
        }

        private void CurrentDomain_OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e?.ExceptionObject is Exception exception)
            {
                SetExceptionIntentAndExit(exception, nameof(CurrentDomain_OnUnhandledException));
            }
        }

        private void AndroidEnvironment_OnUnhandledExceptionRaised(object sender, RaiseThrowableEventArgs args)
        {
            if (args?.Exception is {} exception)
            {
                SetExceptionIntentAndExit(exception, nameof(AndroidEnvironment_OnUnhandledExceptionRaised));
            }
        }

        public void UncaughtException(Thread t, Java.Lang.Throwable e)
        {
            // Prefers the managed exception wrapped inside the throwable, falling back to the
            // throwable itself.
            if ((e?.InnerException ?? e) is {} exception)
            {
                SetExceptionIntentAndExit(exception, nameof(UncaughtException));
            }
        }

        /// <summary>
        /// Shared end point of all four crash hooks: report, then store a crash report and schedule
        /// a restart only once, then exit the process.
        /// </summary>
        private void SetExceptionIntentAndExit(Exception ex, string method)
        {
            try
            {
                EventLogger.TrackError(ex, KeyValuePair.Create("*** CRASHED ***", $"Exception Handler: {method}"));
                FirebaseCrashlytics.Instance.Log($"Crashed with {ex?.GetType().Name ?? "Unknown"} with message: {ex.Message ?? "Unknown"} in method {method}");
                FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
            }
            catch (Exception e)
            {
                // Reporting failures are logged and swallowed so the restart and exit below still
                // run.
                EventLogger.TrackError(e);
            }

            // While a stored crash report exists, later crashes exit without saving another report
            // or scheduling another relaunch.
            if (DataStorage.GetFile<CrashReport>(Filename.CrashReport) is null)
            {
                // For an AggregateException the inner exception's type names the crash, so one
                // wrapping an InvalidOperationException gives "InvalidOperationException"; missing
                // types fall back to the localized unknown-exception string.
                var exceptionName = ex is AggregateException aEx ? aEx.InnerException?.GetType()?.Name ?? this.Resources.GetString(Resource.String.unknown_exception) : ex?.GetType().Name ?? this.Resources.GetString(Resource.String.unknown_exception);
                // The flag is false exactly when the fallback string was chosen above.
                var exceptionText  = $"{exceptionName.SpaceifyCamelCaseText(exceptionName != this.Resources.GetString(Resource.String.unknown_exception))}";
                var report = new CrashReport { Exception = exceptionText };
                report.Store();

                var intent = new Intent(this, typeof(MainActivity));

                // A running resin tracker has its state saved, the relaunch intent is flagged with
                // a "Resin Tracker" extra, and any held ResinService wake lock is released before
                // the process dies.
                if (ResinTracker.Instance.IsRunning)
                {
                    ResinTracker.Instance.StoreState();
                    intent.PutExtra("Resin Tracker", true);

                    if (ResinService.WakeLock is not null 
                     && ResinService.WakeLock.IsHeld) 
                        ResinService.WakeLock.Release();
                }

                // These flags start MainActivity as a fresh task, needed because the intent fires
                // from the application context with no activity behind it.
                intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.ClearTask | ActivityFlags.NewTask);
                var pendingIntent = PendingIntent.GetActivity(Application.Context, 0, intent, PendingIntentFlags.OneShot);
                // Relaunch fires 100 ms after now on the RTC clock; the exact, allow-while-idle
                // alarm is not deferred by Doze, and the OneShot pending intent can be used once.
                AlarmManagerCompat.SetExactAndAllowWhileIdle(AlarmManager, (int)AlarmType.Rtc, JavaSystem.CurrentTimeMillis() + 100, pendingIntent);
            }

            MainActivity?.Finish();
            // Exit code 2 ends the process; the alarm scheduled above brings the app back.
            JavaSystem.Exit(2);

        }

        private void Initialize()
        {
            // The night mode is set first, before any activity can be created with the wrong
            // theme.
            SetDefaultMode();
            AlarmManager = GetSystemService(AlarmService) as AlarmManager;
            Input        = GetSystemService(InputMethodService) as InputMethodManager;
            Vibrator     = GetSystemService(VibratorService) as Vibrator;
            SetFont();
            RegisterBroadcastReceivers();
            ReminderManager.Instance.SetupDailyCheckInAlerts();
        }

        private void SetFont()
        {
            FontDefault = Typeface.Default;
            FontTrebuc = Typeface.CreateFromAsset(Application.Context.Assets, "font/trebucbd.ttf");
            // The TryParse result is ignored: a missing or unknown stored string leaves font at
            // the enum's default, and only Font.Trebuc selects the bundled typeface.
            System.Enum.TryParse(Prefs.Instance.GetString(Prefs.Key.Font), out Font font);

            // Applies the chosen typeface globally through ViewExtensions.
            ViewExtensions.SetTypeFace((font == Font.Trebuc) ? FontTrebuc : FontDefault);
            EventLogger.Log(this, $"Set Font: {font}", ConsoleColor.White);
        }

        private void RegisterBroadcastReceivers()
        {
            var iFilter = new IntentFilter();
            iFilter.AddAction("android.intent.action.ACTION_SHUTDOWN");
            iFilter.AddAction("android.intent.action.REBOOT");
            // Registered at runtime on the application context, so it lives for the whole process.
            RegisterReceiver(new ShutdownReceiver(), iFilter);
            EventLogger.Log(this, "Registered Broadcast Receivers", ConsoleColor.White);
        }

        public void SetMode(UiMode mode)
        {
            // Only NightYes turns dark mode on; every other UiMode value turns it off.
            if (mode == UiMode.NightYes)
                Singleton<AppSettings>.Instance.SetDarkMode(true);
            else
                Singleton<AppSettings>.Instance.SetDarkMode(false);
        }

        public void SetDefaultMode()
        {
            // The local functions log the chosen mode as a side effect of the conditional.
            AppCompatDelegate.DefaultNightMode = FileSystem.Instance.Settings.DarkMode ? True() : False();

            int True()
            {
                EventLogger.Log(this, "Set Theme Mode: Dark", ConsoleColor.White);
                return AppCompatDelegate.ModeNightYes;
            }
            int False()
            {
                EventLogger.Log(this, "Set Theme Mode: Light", ConsoleColor.White);
                return AppCompatDelegate.ModeNightNo;
            } 
        }

        /// <summary>
        /// Reads the persisted setting, not the current system configuration.
        /// </summary>
        public bool IsNightMode() => FileSystem.Instance.Settings.DarkMode;

        public void SetMainActivity(MainActivity activity)
        {
            MainActivity = activity;
            // The activity's layout must contain tvDailyLogins; otherwise tv is null and reading
            // TextColors throws.
            var tv = MainActivity.FindViewById<TextView>(Resource.Id.tvDailyLogins);
            DefaultTextViewColor = tv.TextColors;
        }

        public static Resources GetResources() => Instance.Resources;

        public void ClickVibrate()
        {
            EventLogger.Log(this, "Attempting to Vibrate", ConsoleColor.White);
            // VibrationEffect needs API 26 or later, so on older devices the call does nothing.
            if ((int) Build.VERSION.SdkInt > 25)
            {
                try
                {
                    // A 100 ms pulse; -1 is the device's default amplitude.
                    Vibrator.Vibrate(VibrationEffect.CreateOneShot(100, -1));
                    EventLogger.Log(this, "Vibrate successful", ConsoleColor.White);
                }
                catch (Exception e)
                {
                    EventLogger.TrackError(e, KeyValuePair.Create("Caught Exception", "Method: ClickVibrate"));
                    EventLogger.Log(this, "Vibrate failed", ConsoleColor.White);
                }
            }
        }

        public string PasteFromClipboard()
        {
            var cb = Instance.GetSystemService(ClipboardService) as ClipboardManager;
            // Null when the clipboard service lookup fails.
            return cb?.Text;
        }

        /// <summary>
        /// Returns true only when the clip was set without an exception; failures go to
        /// ExceptionManager.
        /// </summary>
        public bool CopyToClipboard(string label, string text)
        {
            EventLogger.Log(this, "Attempting to copy to clipboard", ConsoleColor.White);
            try
            {
                var clipboard = Instance.GetSystemService(ClipboardService) as ClipboardManager;
                var clip = ClipData.NewPlainText(label, text);
                clipboard.PrimaryClip = clip;
                EventLogger.Log(this, "Copy to clipboard successful", ConsoleColor.White);
                return true;
            }
            catch (Exception e)
            {
                Singleton<ExceptionManager>.Instance.HandleException<App>(nameof(CopyToClipboard), e);
                EventLogger.Log(this, "Copying to clipboard failed", ConsoleColor.White);
                return false;
            }
        }

        public static void HideKeyboard(View view)
        {
            EventLogger.Log(Instance, "Attempting to hide keyboard", ConsoleColor.White);
            if (view == null)
            {
                EventLogger.Log(Instance, "Hide keyboard failed because parameter view is null", ConsoleColor.White);
                return;
            }
            // A null Instance or Input skips the call silently, yet success is still logged.
            Instance?.Input?.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            EventLogger.Log(Instance, "Keyboard hiding successful", ConsoleColor.White);
        }

        public static int GetDimension(int resource)
        {
            // The resource dimension in pixels, truncated toward zero.
            return (int) Instance?.Resources.GetDimension(resource)!;
        }
        public static int GetDimensionInDP(int resource)
        {
            // Pixels divided by density give dp, e.g. 48 px at density 3.0 yields 16.
            return (int) (Instance?.Resources.GetDimension(resource) / Instance?.Resources.DisplayMetrics.Density)!;
        }
        public static int GetDimensionInPixel(int resource)
        {
            // Unlike GetDimension, the framework rounds the size to whole pixels here.
            return Instance.Resources.GetDimensionPixelSize(resource);
        }

        public static bool TryParseColor(string colorCode, out Color? color)
        {
            // A failed or empty parse leaves color null, which is what the return value checks.
            color = null;
            if (colorCode.IsEmpty())
                return false;

            try
            {
                color = Color.ParseColor(colorCode);
            }
            catch (Exception e)
            {
                Singleton<ExceptionManager>.Instance.HandleException<App>(nameof(TryParseColor), e);
            }
            return color is not null;
        }

        public static Color GetColorCompat(int resource)
        {
            return new Color(AndroidX.Core.Content.ContextCompat.GetColor(Instance, resource));
        }

        public static int ConvertDpToPx(float value)
        {
            // Zero returns at once, skipping the Instance lookup.
            if (value == 0)
                return (int) value;
            // Adding 0.5 before the cast rounds to nearest, e.g. 10 dp at density 2.625 gives
            // 26.25 + 0.5 = 26.75, cast to 26.
            return (int) (value * Instance?.Resources.DisplayMetrics.Density + 0.5f)!;
        }

        protected override void Dispose(bool disposing)
        {
            EventLogger.Log(Instance, $"Disposing of App resources", ConsoleColor.White);
            // Detaches all four crash hooks before base disposal.
            UnregisterExceptionHandlers();
            base.Dispose(disposing);
            EventLogger.Log(Instance, "*** APP TERMINATED *** ", ConsoleColor.White);
        }
    }
}
