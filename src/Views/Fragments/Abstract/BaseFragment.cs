/*
 * Gives fragments a shared base that logs lifecycle events, shows or hides a content container and
 * a progress spinner with or without a fade, launches an options dialog, times awaited tasks, and
 * exposes app-wide singletons as properties. SetContentView must run before any spinner or
 * container helper, because those helpers read the ProgressSpinner and ContentContainer it stores.
 * The fade helpers animate alpha and leave visibility changes to their end actions. The plain show
 * and hide helpers change visibility only when it differs from the current state. RunTaskAsync
 * shares one Stopwatch across calls and sends failures to ExceptionManager.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Logger;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Dialogs.Options;
using System.Linq;
using Android.Content.Res;
using System.Diagnostics;
using Debug = System.Diagnostics.Debug;

namespace GenshinAssistant.Views.Fragments.Abstract
{
    internal abstract class BaseFragment : Fragment, ISingletonContract
    {
        /// <summary>
        /// The cast yields null when the host is not a BaseActivity or the fragment is detached,
        /// and SupportFragmentManager then dereferences that null.
        /// </summary>
        protected new BaseActivity Activity => base.Activity as BaseActivity;
        protected FragmentManager SupportFragmentManager => Activity.SupportFragmentManager;
        protected AsyncInflater AsyncInflater { get; private set; }
        protected View ProgressSpinner { get; private set; }
        protected ViewGroup ContentContainer { get; private set; }
        /// <summary>
        /// One Stopwatch per fragment, restarted by each RunTaskAsync call, so a time logged while
        /// another call is running counts from the later restart.
        /// </summary>
        protected Stopwatch Stopwatch { get; }

        public BaseFragment ()
        {
            this.Stopwatch = new Stopwatch ();
        }

        public override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);

            // Built here rather than in the constructor because it needs Context, which is only
            // available once the fragment is attached.
            this.AsyncInflater = new AsyncInflater (Context);
            EventLogger.Log (this, "Fragment Created");
        }

        /// <summary>
        /// Looks up the spinner by the fixed progressSpinner id; the other overload takes that id
        /// as a parameter.
        /// </summary>
        public void SetContentView (View view, int containerContent)
        {
            this.ProgressSpinner = view.FindViewById (Resource.Id.progressSpinner);
            this.ContentContainer = view.FindViewById<ViewGroup> (containerContent);
        }

        public void SetContentView (View view, int contentContainer, int progressSpinner)
        {
            this.ProgressSpinner = view.FindViewById (progressSpinner);
            this.ContentContainer = view.FindViewById<ViewGroup> (contentContainer);
        }

        public override void OnStart ()
        {
            base.OnStart ();

            EventLogger.Log (this, "OnStart");
        }

        public override void OnResume ()
        {
            base.OnResume ();

            EventLogger.Log (this, "OnResume");
        }

        public override void OnPause ()
        {
            // Teardown callbacks log before calling base, while OnStart and OnResume log after it.
            EventLogger.Log (this, "OnPause");
            base.OnPause ();
        }

        public override void OnStop ()
        {
            EventLogger.Log (this, "OnStop");
            base.OnStop ();
        }

        public override void OnDestroyView ()
        {
            EventLogger.Log (this, "OnDestroyView");
            base.OnDestroyView ();
        }

        public override void OnDestroy ()
        {
            EventLogger.Log (this, "OnDestroy");
            base.OnDestroy ();
        }

        #region Guard Methods

        protected void LaunchOptionsDialog (string title, int icon, List <OptionButton> options)
        {
            // Only Title and Icon reach the dialog; a click comes back as the title string, which
            // is matched to an option below.
            var items = options.Select (x => KeyValuePair.Create (x.Title, x.Icon)).ToList ();
            var dialog = OptionsDialog.CreateInstance (title, icon, items);

            void OnItemClick (string key)
            {
                // If two options share a title, the first one wins. When a match is found its
                // Action runs and the dialog stays open; a key with no match leads to InvokeOnExit
                // instead.
                var option = options.FirstOrDefault (x => x.Title == key);
                if(option != null)
                {
                    option.Action?.Invoke ();
                    return;
                }

                dialog.InvokeOnExit ();
            }

            // Runs on the dialog's Exit event, removing both handlers before dismissing with state
            // loss allowed.
            void OnExit ()
            {
                dialog.ItemClick -= OnItemClick;
                dialog.Exit -= OnExit;
                dialog.DismissAllowingStateLoss ();
            }

            dialog.ItemClick += OnItemClick;
            dialog.Exit += OnExit;

            dialog.Show(Activity);
        }

        /// <summary>
        /// The task is already running when it is passed in, so the elapsed time counts from this
        /// call, not from the task's own start. Cancellation is only logged. Any other exception is
        /// logged and passed to ExceptionManager, and it is rethrown only when a debugger is
        /// attached, so callers normally see no exception.
        /// </summary>
        protected async Task RunTaskAsync (string name, Task task)
        {
            try
            {
                Stopwatch.Restart ();
                EventLogger.Log (this, $"Task {name}: Started.");
                await task;
            }
            catch (OperationCanceledException)
            {
                EventLogger.Log (this, $"Task {name}: was cancelled");
            }
            catch (Exception ex)
            {
                EventLogger.Log (this, $"Task {name}: completed with faults");
                ExceptionManager.HandleException (GetType ().Name, $"Task: {name}", ex); 
                if (Debugger.IsAttached)
                {
                    throw ex;
                }
            }
            finally
            {
                // Runs on every path, including cancellation and handled faults, logging for
                // example "Task Load: Ended in 120ms".
                EventLogger.Log (this, $"Task {name}: Ended in {Stopwatch.ElapsedMilliseconds}ms");
                Stopwatch.Stop ();
            }
        }

        protected void ShowProgressSpinner (bool fade = true)
        {
            if (fade)
            {
                this.FadeIn (this.ProgressSpinner);
            }
            else
            {
                this.ShowView (this.ProgressSpinner);
            }
        }
        protected void HideProgressSpinner (bool fade = true)
        {
            if (fade)
            {
                // The fade only lowers alpha to 0; the end action then hides the spinner, and its
                // alpha stays at 0 until FadeIn resets it.
                this.FadeOut (this.ProgressSpinner, 500, () => this.ProgressSpinner.SetVisible (false));
            }
            else
            {
                this.HideView (this.ProgressSpinner);
            }
        }

        protected void ShowContentContainer (bool fade = true, long transitionDuration = 500)
        {
            if (fade)
            {
                this.FadeIn (this.ContentContainer, transitionDuration);
            }
            else
            {
                this.ShowView (this.ContentContainer);
            }
        }
        protected void HideContentContainer (bool fade = true)
        {
            if (fade)
            {
                // After the fade the container is still Visible at alpha 0, so HideView goes on to
                // set it Gone. Alpha is then reset to 1 so that a later non-fading ShowView does
                // not reveal a transparent view.
                this.FadeOut (this.ContentContainer, 500, () => { this.HideView (this.ContentContainer); this.ContentContainer.Alpha = 1; });
            }
            else
            {
                this.HideView (this.ContentContainer);
            }
        }

        /// <summary>
        /// Without a fade, duration and endAction are ignored.
        /// </summary>
        protected void ShowView (View view, bool fade, long duration = 500, Action endAction = null)
        {
            if (fade)
            {
                this.FadeIn (view, duration, endAction);
            }
            else
            {
                this.ShowView (view);
            }
        }

        protected void HideView (View view, bool fade, long duration = 500, Action endAction = null)
        {
            if (fade)
            {
                this.FadeOut (view, duration, endAction);
            }
            else
            {
                this.HideView (view);
            }
        }

        /// <summary>
        /// Acts only on a Visible view, so a view that is already Invisible stays Invisible even
        /// when Gone is requested; Gone is the default.
        /// </summary>
        protected void HideView (View view, ViewStates visibility = ViewStates.Gone) 
        {
            if (view.Visibility != ViewStates.Visible)
                return;

            view.SetVisible (false, visibility);
        }

        /// <summary>
        /// Skipped when the view is already Visible; unlike FadeIn, it leaves alpha as it is.
        /// </summary>
        protected void ShowView (View view)
        {
            if (view.Visibility == ViewStates.Visible)
                return;

            view.SetVisible (true);
        }

        protected void FadeIn (View view, long duration = 500, Action endAction = null)
        {
            // Alpha is set to 0 before the view is made visible, so the fade always starts from
            // transparent, even if the view was already showing.
            view.Alpha = 0;
            view.SetVisible (true);
            view.Animate ().Alpha (1).SetDuration (duration).WithEndAction (new Java.Lang.Runnable (() => endAction?.Invoke ())).Start ();
        }

        protected void FadeOut (View view, long duration = 500, Action endAction = null)
        {
            // Visibility is not changed here; callers that want the view hidden afterwards pass
            // that as endAction.
            view.Animate ().Alpha (0).SetDuration (duration).WithEndAction (new Java.Lang.Runnable (() => endAction?.Invoke())).Start ();
        }   

        #endregion

        #region Singletons

        /// <summary>
        /// Each property looks up its singleton on every access, and the fragment keeps no copy of
        /// it.
        /// </summary>
        public App App => App.Instance;
        public AppSettings AppSettings => Singleton<AppSettings>.Instance;
        public BitmapPool BitmapPool => Singleton<BitmapPool>.Instance;
        public DialogManager DialogManager => Singleton<DialogManager>.Instance;
        public ExceptionManager ExceptionManager => Singleton<ExceptionManager>.Instance;
        public FarmingGuide FarmingGuide => Singleton<FarmingGuide>.Instance;
        public FileSystem FileSystem => Singleton<FileSystem>.Instance;
        public GIDatabase Database => Singleton<GIDatabase>.Instance;
        public MapManager MapManager => Singleton<MapManager>.Instance;
        public NotificationSystem NotificationSystem => Singleton<NotificationSystem>.Instance;
        public PartyManager PartyManager => Singleton<PartyManager>.Instance;
        public PityTracker PityTracker => Singleton<PityTracker>.Instance;
        public Prefs PrefManager => Singleton<Prefs>.Instance;
        public ReminderManager ReminderManager => Singleton<ReminderManager>.Instance;
        public ResinTracker ResinTracker => Singleton<ResinTracker>.Instance;
        public StyleManager StyleManager => Singleton<StyleManager>.Instance;
        public TrackerSystem TrackerSystem => Singleton<TrackerSystem>.Instance;
        public InventorySystem InventorySystem => Singleton<InventorySystem>.Instance;
        public ServerManager Server => Singleton<ServerManager>.Instance;
        public TravelerManager TravelerManager => Singleton<TravelerManager>.Instance;
        #endregion
    }
}
