/*
 * Provides a shared base for bottom-sheet dialogs: it applies a common style and initial sheet
 * state, wires an exit button and a drag handle found by SetContentView, and sends both that
 * button and dialog cancellation into a single Exit event. Subclasses must call SetContentView
 * with their inflated view before OnViewCreated runs, because the exit button subscription there
 * depends on it. It also offers fade and visibility helpers for a progress spinner and a content
 * container, a logged wrapper for awaiting tasks, a per-resume record of launched names, and
 * shortcut properties onto the app's singletons.
 */
using System.Threading.Tasks;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.Button;

using AndroidX.Core.Widget;

using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;

using GenshinAssistant.Interfaces;
using GenshinAssistant.Singletons;
using GenshinAssistant.Adapters;
using GenshinAssistant.Models;
using GenshinAssistant.Logger;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Fragments.Abstract;
using System.Diagnostics;
using System;
using AndroidX.Fragment.App;
using GenshinAssistant.Views.Activities.Abstract;
using System.Collections.Generic;
using Object = Java.Lang.Object;
using Boolean = Java.Lang.Boolean;

namespace GenshinAssistant.Views.Dialogs.Abstract
{
    internal abstract class BaseBottomSheetDialogFragment : BottomSheetDialogFragment, ISingletonContract
    {
        /// <summary>
        /// Casts the host to BaseActivity; if the host is another activity type or the fragment is
        /// detached, this is null and the two properties below throw a NullReferenceException on
        /// access.
        /// </summary>
        protected new BaseActivity Activity => base.Activity as BaseActivity;
        protected FragmentManager SupportFragmentManager => Activity.SupportFragmentManager;
        protected AsyncInflater AsyncInflater => Activity.AsyncInflater;

        protected View ProgressSpinner { get; private set; }
        protected ViewGroup ContentContainer { get; private set; }

        /// <summary>
        /// Restarted at the start of each RunTaskAsync call and read in its finally block to log
        /// the duration.
        /// </summary>
        protected Stopwatch Stopwatch { get; private set; }
        /// <summary>
        /// Names recorded by JustLaunched; cleared on every OnResume, so a name counts as launched
        /// only until the dialog next resumes.
        /// </summary>
        protected List<string> LaunchedActivities { get; private set; }

        private View _buttonExit, _imageviewDraggable;
        /// <summary>
        /// Raised by InvokeOnExit, which runs both when the exit button is clicked and when the
        /// dialog is cancelled.
        /// </summary>
        public event Action Exit;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // DialogFragment.SetStyle only takes effect if it is called before the dialog is
            // created, so it belongs here in OnCreate.
            SetStyle(StyleNormal, Resource.Style.BottomSheetDialogStyle);

            LaunchedActivities = new List<string>();
            Stopwatch = new Stopwatch();

            // Lets a back press or an outside tap cancel the sheet, which goes through OnCancel to
            // InvokeOnExit.
            Cancelable = true;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Applies the subclass-chosen initial state only when the dialog really is a
            // BottomSheetDialog.
            if (Dialog is BottomSheetDialog bottomSheetDialog)
                bottomSheetDialog.Behavior.State = GetBottomSheetBehaviour();

            // Requires SetContentView to have run first, normally from the subclass's
            // OnCreateView; otherwise _buttonExit is still null here.
            _buttonExit.Click += Exit_OnClick;
        }

        /// <summary>
        /// Subclasses override this to choose the sheet's initial state; the base returns -1.
        /// </summary>
        protected virtual int GetBottomSheetBehaviour() => -1;

        /// <summary>
        /// Resolves the shared widgets from the inflated layout; containerContent is the id of the
        /// view group used as ContentContainer. Any id missing from the layout leaves the matching
        /// member null.
        /// </summary>
        public void SetContentView(View view, int containerContent)
        {
            _buttonExit = view.FindViewById<View>(Resource.Id.button_exit);
            _imageviewDraggable = view.FindViewById<View>(Resource.Id.imageview_draggable);
            ProgressSpinner = view.FindViewById<View>(Resource.Id.widget_progress_spinner);
            ContentContainer = view.FindViewById<ViewGroup>(containerContent);
        }

        public void SetShowDraggable(bool value)
        {
            // Passes Gone as the hidden state, so a hidden drag handle takes no layout space.
            _imageviewDraggable.SetVisible(value, ViewStates.Gone);
        }

        void Exit_OnClick(object sender, EventArgs e)
        {
            _buttonExit.HapticFeedback();

            InvokeOnExit();
        }

        public override void OnStart()
        {
            base.OnStart();
            EventLogger.Log(this, nameof(OnStart));
        }

        public override void OnResume()
        {
            base.OnResume();
            EventLogger.Log(this, nameof(OnResume));

            // Forgets launched names each time the dialog resumes, so HasLaunched reports only
            // launches since the latest resume.
            LaunchedActivities.Clear();
        }

        public virtual void Show(BaseActivity activity)
        {
            // The concrete type name becomes the fragment tag, so a second Show for the same
            // dialog type on that activity returns early while DialogManager reports it active.
            string name = GetType().Name;

            if(DialogManager.IsActive(activity, name))
                return;

            Show(activity.SupportFragmentManager, name);
        }

        /// <summary>
        /// Same as the overload above but with a caller-chosen tag, so several instances of one
        /// type can coexist under different names.
        /// </summary>
        public void Show(BaseActivity activity, string name)
        {
            if(DialogManager.IsActive(activity, name))
                return;

            Show(activity.SupportFragmentManager, name);
        }

        /// <summary>
        /// Re-shows an existing dialog window; does nothing before the dialog exists, unlike the
        /// overloads that add the fragment.
        /// </summary>
        public void Show()
        {
            Dialog?.Show();
        }

        public void Hide()
        {
            Dialog?.Hide();
        }

        /// <summary>
        /// Awaits the given task, logging its start, outcome and duration. Cancellation is only
        /// logged. Other exceptions go to ExceptionManager and are swallowed, except that they are
        /// rethrown when a debugger is attached. The task may already be running when it is passed
        /// in, so the timing covers only the awaited remainder.
        /// </summary>
        protected async Task RunTaskAsync(string name, Task task)
        {
            try
            {
                Stopwatch.Restart();
                EventLogger.Log(this, $"Task {name}: Started.");

                await task;

                return;
            }
            catch(OperationCanceledException)
            {
                EventLogger.Log(this, $"Task {name}: was cancelled");

                return;
            }
            catch(Exception e)
            {
                EventLogger.Log(this, $"Task {name}: completed with faults");

                ExceptionManager.HandleException(GetType().Name, "Task: " + name, e);

                if(Debugger.IsAttached)
                    throw e;

                return;
            }
            finally
            {
                // Runs on every outcome, including the rethrow path, so each task logs an end
                // time.
                EventLogger.Log(this, $"Task {name}: Ended in {Stopwatch.ElapsedMilliseconds}ms");

                Stopwatch.Stop();
            }
        }

        protected bool HasLaunched(string name)
        {
            if(LaunchedActivities.Contains(name))
                return true;

            return false;
        }

        protected void JustLaunched(string name)
        {
            // Adds the name once; duplicates are ignored.
            if(LaunchedActivities.DoesNotContain(name))
                LaunchedActivities.Add(name);
        }

        protected void ShowProgressSpinner(bool fade)
        {
            if(fade)
                FadeIn(ProgressSpinner);
            else
                ShowView(ProgressSpinner);
        }

        protected void HideProgressSpinner(bool fade = true)
        {
            if(fade)
                FadeOut(ProgressSpinner, 500, () => ProgressSpinner.SetVisible(false, ViewStates.Gone));
            else
                HideView(ProgressSpinner);
        }

        protected void ShowContentContainer(bool fade = true)
        {
            if(fade)
                FadeIn(ContentContainer);
            else
                ShowView(ContentContainer);
        }

        protected void HideContentContainer(bool fade = true)
        {
            if(fade)
                FadeOut(ContentContainer, 500, () => { HideView(ContentContainer); ContentContainer.Alpha = 1; });
            else
                HideView(ContentContainer);
        }

        protected void ShowView(View view, bool fade, long duration = 500, Action endAction = null)
        {
            if(fade)
                FadeIn(view, duration, endAction);
            else
                ShowView(view);
        }

        protected void HideView(View view, bool fade, long duration = 500, Action endAction = null)
        {
            if(fade)
                FadeOut(view, duration, endAction);
            else
                HideView(view);
        }

        protected void HideView(View view)
        {
            // Acts only on a currently visible view and hides it with Invisible as the hidden
            // state; the spinner's faded path uses Gone instead.
            if(view.Visibility != ViewStates.Visible)
                return;

            view.SetVisible(false, ViewStates.Invisible);
        }

        protected void ShowView(View view)
        {
            if(view.Visibility == ViewStates.Visible)
                return;

            view.SetVisible(true, ViewStates.Invisible);
        }

        protected void FadeIn(View view, long duration = 500, Action endAction = null)
        {
            // Starting from Alpha 0 and then making the view visible means the fade always begins
            // fully transparent, even if the view was already shown; endAction runs when the
            // animation ends.
            view.Alpha = 0;

            view.SetVisible(true, ViewStates.Invisible);
            view.Animate().Alpha(1).SetDuration(duration).WithEndAction(new Java.Lang.Runnable(() => endAction?.Invoke())).Start();
        }

        protected void FadeOut(View view, long duration = 500, Action endAction = null)
        {
            // Only animates Alpha to 0; visibility stays unchanged unless endAction changes it, as
            // HideContentContainer and HideProgressSpinner do.
            view.Animate().Alpha(0).SetDuration(duration).WithEndAction(new Java.Lang.Runnable(() => endAction?.Invoke())).Start();
        }

        public override void OnPause()
        {
            EventLogger.Log(this, nameof(OnPause));

            base.OnPause();
        }

        public override void OnStop()
        {
            EventLogger.Log(this, nameof(OnStop));

            base.OnStop();
        }

        public override void OnCancel(IDialogInterface dialog)
        {
            // Raises Exit before the base cancel handling runs.
            InvokeOnExit();
            base.OnCancel(dialog);
        }

        public override void OnDestroyView()
        {
            EventLogger.Log(this, nameof(OnDestroyView));

            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            EventLogger.Log(this, nameof(OnDestroy));

            base.OnDestroy();
        }

        public void InvokeOnExit()
        {
            Exit?.Invoke();
            // Once Exit has been raised, the exit button handler is detached, so further clicks on
            // that button no longer raise Exit.
            _buttonExit.Click -= Exit_OnClick;
        }

        /// <summary>
        /// Shortcuts to the app's singletons; each read returns the current Instance.
        /// </summary>
        public App App => App.Instance;
        public AppSettings AppSettings => AppSettings.Instance;
        public BitmapPool BitmapPool => BitmapPool.Instance;
        public DialogManager DialogManager => DialogManager.Instance;
        public ExceptionManager ExceptionManager => ExceptionManager.Instance;
        public FarmingGuide FarmingGuide => FarmingGuide.Instance;
        public FileSystem FileSystem => FileSystem.Instance;
        public GIDatabase Database => GIDatabase.Instance;
        public MapManager MapManager => MapManager.Instance;
        public NotificationSystem NotificationSystem => NotificationSystem.Instance;
        public PartyManager PartyManager => PartyManager.Instance;
        public PityTracker PityTracker => PityTracker.Instance;
        public Prefs PrefManager => Prefs.Instance;
        public ReminderManager ReminderManager => ReminderManager.Instance;
        public ResinTracker ResinTracker => ResinTracker.Instance;
        public StyleManager StyleManager => StyleManager.Instance;
        public TrackerSystem TrackerSystem => TrackerSystem.Instance;
        public InventorySystem InventorySystem => InventorySystem.Instance;
        public ServerManager Server => ServerManager.Instance;
        public TravelerManager TravelerManager => TravelerManager.Instance;
    }
}
