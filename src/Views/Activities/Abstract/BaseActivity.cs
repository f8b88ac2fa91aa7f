/*
 * Shared base for the app's screens: OnCreate builds the stopwatch and AsyncInflater,
 * SetContentView(layout, container) wires the toolbar and content views, and helpers show, hide or
 * fade views and run logged, timed tasks. After inflating, the toolbar is installed as the support
 * action bar and the virtual InitializeToolbar hook runs. Every lifecycle step is logged,
 * OnDestroy calls the subclass's UnregisterEvents, and the class is its own action-mode callback,
 * keeping the live mode so it can be finished later.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using AndroidX.AppCompat.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using GenshinAssistant.Extensions;
using GenshinAssistant.Logger;
using GenshinAssistant.Singletons;
using Android.Widget;
using ActionMode = AndroidX.AppCompat.View.ActionMode;
using AndroidX.AppCompat.Widget;
using GenshinAssistant.Interfaces;
using Application = Android.App.Application;
using Google.Android.Material.AppBar;

namespace GenshinAssistant.Views.Activities.Abstract
{
    #nullable enable
    internal abstract partial class BaseActivity : AppCompatActivity, ActionMode.ICallback, ISingletonContract
    {
        /// <summary>
        /// These and the toolbar text fields stay null before InitializeContentView runs or when
        /// the layout lacks the id.
        /// </summary>
        protected MaterialToolbar? Toolbar { get; set; }
        protected View? ContentContainer { get; set; }
        protected View? ProgressSpinner { get; set; }
        /// <summary>
        /// Created in OnCreate and shared by every RunTaskAsync call, which restarts it.
        /// </summary>
        protected Stopwatch? Stopwatch { get; private set; }
        public AsyncInflater? AsyncInflater { get; private set; }

        protected override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Window?.SetStatusBarColor(App.GetColorCompat(Resource.Color.lightestGrey));
            Stopwatch = new Stopwatch();
            AsyncInflater = new AsyncInflater(this);
            this.Log("OnCreate");
        }
        public virtual void SetContentView(int resource, int contentContainer)
        {
            // The layout must be set first, because FindViewById in InitializeContentView returns
            // null for views not yet inflated.
            SetContentView(resource);
            InitializeContentView(contentContainer);
        }
        protected virtual void InitializeContentView(int contentContainerResource)
        {
            _textviewToolbarTitle = FindViewById<TextView>(Resource.Id.toolbarTitle)?.ToFont();
            _textviewToolbarSubtitle = FindViewById<TextView>(Resource.Id.toolbarSubtitle);
            _imageviewToolbarSubtitleIcon = FindViewById<ImageView>(Resource.Id.toolbarSubtitleIcon);
            ProgressSpinner = FindViewById<View>(Resource.Id.progressSpinner);
            ContentContainer = FindViewById<View>(contentContainerResource);
            Toolbar = FindViewById<MaterialToolbar>(Resource.Id.toolbar);
            SetSupportActionBar(Toolbar);
            InitializeToolbar();
        }
        protected virtual void InitializeToolbar()
        {
            // Shows the up arrow and hides the built-in title, because the title is drawn by the
            // separate toolbarTitle TextView.
            SupportActionBar?.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar?.SetDisplayShowTitleEnabled(false);
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home is the up arrow enabled in InitializeToolbar; it gives haptic feedback, closes
            // the activity and returns true so the event is not passed on.
            if(item.ItemId == Android.Resource.Id.Home)
            {
                Window?.DecorView?.HapticFeedback();
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }
        protected void SetupMainActivityToolbar()
        {
            ShowToolbarOverflowMenu();
            // Pushes the custom title right by the overflow icon's intrinsic width, e.g. a 48px
            // icon gives a 48px left margin.
            var layout = _textviewToolbarTitle.LayoutParameters as ViewGroup.MarginLayoutParams;
            layout.LeftMargin = Toolbar.OverflowIcon.IntrinsicWidth;
            _textviewToolbarTitle.LayoutParameters = layout; 
        }
        public void ShowToolbar() => SupportActionBar?.Show();
        public void HideToolbar() => SupportActionBar?.Hide();
        protected void ShowToolbarOverflowMenu() => FindViewById<MaterialToolbar>(Resource.Id.toolbar)?.ShowOverflowMenu();
        protected virtual void SetToolbarTitle(string title) => _textviewToolbarTitle?.SetText(title);
        protected virtual void SetToolbarTitle(int titleTextResource) => _textviewToolbarTitle?.SetText(GetString(titleTextResource));
        protected void SetToolbarSubtitle(string subtitle) => _textviewToolbarSubtitle?.SetText(subtitle).ToFont().SetVisible();
        protected void SetToolbarSubtitleIcon(int icon) => _imageviewToolbarSubtitleIcon?.SetImageResized(icon)?.SetVisible();
        protected virtual void SetCollapsingToolbarTitle(string title)
        {
            // Without a collapsingToolbarLayout, FindViewById returns null; the resulting
            // exception goes to ExceptionManager instead of ending the activity.
            try
            {
                FindViewById<CollapsingToolbarLayout>(Resource.Id.collapsingToolbarLayout).Title = title;
            }
            catch (Exception ex)
            {
                this.ExceptionManager.HandleException<BaseActivity>(nameof(SetCollapsingToolbarTitle), ex);
            }
        }
        protected virtual void SetBackArrowToBlack() => SupportActionBar?.SetHomeAsUpIndicator(Resource.Drawable.ic_baseline_arrow_back_24px);
        protected virtual void SetToolbarTitleVisibility(bool value) => _textviewToolbarTitle?.SetVisible(value);
        protected void FadeInToolbarTitle(string tag) => _textviewToolbarTitle?.FadeIn();
        protected async Task RunTaskAsync(string name, Task task)
        {
            try
            {
                // Restart zeroes and starts the stopwatch, so the logged time covers only this
                // task.
                Stopwatch.Restart();
                this.Log("Task " + name + ": Started.");
                await task;
            }
            catch (OperationCanceledException)
            {
                this.Log("Task " + name + ": was cancelled");
                return;
            }
            catch (Exception ex)
            {
                this.Log("Task " + name + ": completed with faults");
                this.ExceptionManager.HandleException(GetType().Name, "Task: " + name, ex);
                return;
            }
            finally
            {
                // Runs after success, cancellation or fault alike.
                this.Log("Task "+name+": Ended in "+ Stopwatch.ElapsedMilliseconds+"ms");
                Stopwatch.Stop();
            }
        }

        protected abstract void RegisterEvents();
        protected abstract void UnregisterEvents();

        protected void ShowProgressSpinner(bool fade = true)
        {
            if(fade) FadeIn(this.ProgressSpinner);
            else ShowView(this.ProgressSpinner);
        }
        protected void HideProgressSpinner(bool fade = true)
        {
            // The spinner is set hidden only when the 500 ms fade ends; until then it stays
            // visible at falling alpha.
            if (fade) FadeOut(this.ProgressSpinner, 500, () => this.ProgressSpinner.SetVisible(false));
            else HideView(ProgressSpinner);
        }
        protected void ShowContentContainer(bool fade = true)
        {
            if (fade) FadeIn(this.ContentContainer);
            else ShowView(this.ContentContainer);
        }
        protected void HideContentContainer(bool fade = true)
        {
            // Alpha is reset to 1 after hiding so a later non-fading ShowView shows the container
            // fully opaque.
            if (fade) FadeOut(this.ContentContainer, 500, () => { this.ContentContainer.SetVisible(false); this.ContentContainer.Alpha = 1.0f; });
            else HideView(this.ContentContainer);
        }
        protected void ShowView(View view, bool fade, long duration = 500, Action? endAction = null)
        {
            if(fade) FadeIn(view, duration, endAction);
            else ShowView(view);
        }
        protected void HideView(View view, bool fade, long duration = 500, Action? endAction = null)
        {
            if (fade) FadeOut(view, duration, endAction);
            else HideView(view);
        }
        /// <summary>
        /// Acts only on a visible view; Gone frees its layout space, Invisible keeps it.
        /// </summary>
        protected void HideView(View? view, ViewStates visibility = ViewStates.Gone)
        {
            if (view.Visibility != ViewStates.Visible) return;
            view.SetVisible(false, visibility);
        }
        protected void ShowView(View? view)
        {
            if (view.Visibility == ViewStates.Visible) return;
            view.SetVisible(true);
        }
        protected void FadeIn(View view, long duration = 500, Action? endAction = null)
        {
            // Alpha drops to 0 before the view becomes visible so it does not flash at full
            // opacity.
            view.Alpha = 0.0f;
            view.SetVisible(true);
            // The Runnable null-checks endAction, so callers may omit it; it runs when the
            // animation ends.
            view.Animate().Alpha(1.0f).SetDuration(duration).WithEndAction(new Java.Lang.Runnable(() => endAction?.Invoke())).Start();
        }
        protected void FadeOut(View view, long duration = 500, Action? endAction = null)
        {
            // Only animates alpha to 0; the view stays visible unless endAction hides it.
            view.Animate().Alpha(0.0f).SetDuration(duration).WithEndAction(new Java.Lang.Runnable(() => endAction?.Invoke())).Start();
        }


        #region Lifecycles
        protected override void OnStart()
        {
            base.OnStart();
            this.Log("OnStart");
        }
        protected override void OnResume()
        {
            base.OnResume();
            this.Log("OnResume");
        }
        protected override void OnPause()
        {
            this.Log("OnPause");
            base.OnPause();
        }
        protected override void OnStop()
        {
            this.Log("OnStop");
            base.OnStop();
        }
        protected override void OnDestroy()
        {
            try
            {
                // A throwing UnregisterEvents is caught and reported so base.OnDestroy still runs.
                UnregisterEvents();
                this.Log("OnDestroy");
            }
            catch (Exception ex)
            {
                this.ExceptionManager.HandleException<BaseActivity>(nameof(OnDestroy), ex);
            }
            base.OnDestroy();
        }
        #endregion

        #region ActionMode
        protected TextView? _textviewToolbarTitle;
        protected TextView? _textviewToolbarSubtitle;
        protected ImageView? _imageviewToolbarSubtitleIcon;

        private ActionMode _actionMode;
        /// <summary>
        /// Passes this activity as the callback, so the action-mode methods below handle the mode.
        /// </summary>
        public void StartSupportActionMode() => StartSupportActionMode(this);
        public void StopActionMode() => _actionMode?.Finish();
        public bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            // Kept so StopActionMode can finish it; before any mode starts, StopActionMode does
            // nothing.
            _actionMode = mode;
            mode.SetTitle(Resource.String.oneselected);
            mode.SetSubtitle(Resource.String.long_by_board);
            return true;
        }
        public bool OnPrepareActionMode(ActionMode mode, IMenu menu) => true;
        public bool OnActionItemClicked(ActionMode mode, IMenuItem item) => true;
        public void OnDestroyActionMode(ActionMode mode) { }
        #endregion
    }
}
