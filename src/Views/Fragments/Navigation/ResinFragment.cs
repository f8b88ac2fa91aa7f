/*
 * Shows and controls the resin tracker through two progress bars, a resin count, a status line, a
 * time label and start, stop, resume and options buttons. OnViewCreated finds the views, builds
 * the pulse animation and draws the current state. It then subscribes to the tracker's Start,
 * Stop, Update and Finished events, and each of them redraws through UpdateView. Starting,
 * resuming and stopping send intents to ResinService rather than calling the tracker directly.
 * Tapping the resin image opens an input dialog that previews values live and writes to the
 * tracker only on confirm. Handlers are removed in OnDestroy.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Button;
using Google.Android.Material.Snackbar;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models;
using GenshinAssistant.Services;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Input;
using GenshinAssistant.Views.Dialogs.Tracker;
using GenshinAssistant.Views.Fragments.Navigation.Abstract;
using Java.Lang;
using static Google.Android.Material.Snackbar.Snackbar;

namespace GenshinAssistant.Views.Fragments.Navigation
{
    internal class ResinFragment : BaseNavigationFragment
    {
        private ViewGroup? _container;

        private ProgressBar? _progressRegenerated;
        private ProgressBar? _progressTotal;
        private ImageView? _imageviewResin;
        private TextView? _textviewStatus;
        private TextView? _textviewResin;
        private TextView? _textviewTimeTitle;
        private TextView? _textviewTime;
        private View? _buttonResin;
        private MaterialButton? _buttonStart;
        private MaterialButton? _buttonStop;
        private MaterialButton? _buttonResume;
        private MaterialButton? _buttonOptions;

        /// <summary>
        /// Pulsing scale animation on the resin image. It starts when tracking starts, ends on
        /// stop, and pauses and resumes with the fragment.
        /// </summary>
        private ObjectAnimator? _anim;
        public static ResinFragment CreateInstance() => new();
        public override View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState)
            => inflater.Inflate(Resource.Layout.fragment_resin, container, attachToRoot: false);

        public override void OnViewCreated(View view, Bundle? savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The maximum is ResinRegenRate × 60, and SetResin feeds this bar the tracker's
            // Counter, so it shows progress toward the next point. The total bar holds the resin
            // count itself.
            this._progressRegenerated = view.FindViewById<ProgressBar>(Resource.Id.resin_regenerated)!.SetMax(ResinTracker.ResinRegenRate * 60);
            this._progressTotal = view.FindViewById<ProgressBar>(Resource.Id.resin_regenerated_total)!;

            this._imageviewResin = view.FindViewById<ImageView>(Resource.Id.resin_counter_resin)!;
            this._container = view.FindViewById<ViewGroup>(Resource.Id.resin_counter_container)!;
            this._textviewTimeTitle = view.FindViewById<TextView>(Resource.Id.resin_counter_time_title)!.ToFont();
            this._textviewStatus = view.FindViewById<TextView>(Resource.Id.resin_text_status)!.ToFont();
            this._textviewResin = view.FindViewById<TextView>(Resource.Id.resin_counter_percentage)!.ToFont();

            this._textviewTime = view.FindViewById<TextView>(Resource.Id.resin_counter_time)!.ToFont();
            this._textviewTime!.Gravity = GravityFlags.CenterVertical;
            this._textviewTime!.CompoundDrawablePadding = App.GetDimension(Resource.Dimension.rounded_list_drawable_padding);

            // This is the same resin_counter_resin view as _imageviewResin, so tapping the pulsing
            // image opens the input dialog.
            this._buttonResin = view.FindViewById<View>(Resource.Id.resin_counter_resin)!;
            this._buttonResume = view.FindViewById<MaterialButton>(Resource.Id.resin_button_resume)!.ToFont();
            this._buttonStart = view.FindViewById<MaterialButton>(Resource.Id.resin_button_start)!.ToFont();
            this._buttonStop = view.FindViewById<MaterialButton>(Resource.Id.resin_button_stop)!.ToFont();
            this._buttonOptions = view.FindViewById<MaterialButton>(Resource.Id.resin_button_options)!.ToFont();

            // The animator must exist before the running check below, so that it can be started
            // right away.
            this.InitializeAnimation();
            this.UpdateView();

            // This replaces the TimeRemaining text that UpdateView just set with the duration
            // computed from the current resin. A null time string shows as empty.
            this.SetTime(this.ResinTracker.GetDuration(ResinTracker.Resin).ToTimeString() ?? "");
            
            if (this.ResinTracker.IsRunning) this._anim?.Start();

            // Subscribing last means no tracker event or click reaches a handler before all view
            // fields are assigned.
            this.RegisterEvents();
            Singleton<OneTimeDialogManager>.Instance!.ResinTrackerDisclaimerDialog(this.Activity);
        }

        private void RegisterEvents()
        {
            ResinTracker.Start += this.ResinTracker_OnStart;
            ResinTracker.Stop += this.ResinTracker_OnStop;
            ResinTracker.Update += this.ResinTracker_OnUpdate;
            ResinTracker.Finished += this.ResinTracker_OnFinished;

            this._buttonResin!.Click += this.ButtonResin_OnClick;
            this._buttonStart!.Click += this.ButtonStart_OnClick;
            this._buttonResume!.Click += this.ButtonResume_OnClick;
            this._buttonStop!.Click += this.ButtonStop_OnClick;
            this._buttonOptions!.Click += this.ButtonOptions_OnClick;
        }

        /// <summary>
        /// Removes exactly the handlers added in RegisterEvents. Without this, the tracker would
        /// keep calling UpdateView on this fragment's views after it is destroyed.
        /// </summary>
        private void UnregisterEvents()
        {
            ResinTracker.Start -= this.ResinTracker_OnStart;
            ResinTracker.Stop -= this.ResinTracker_OnStop;
            ResinTracker.Update -= this.ResinTracker_OnUpdate;
            ResinTracker.Finished -= this.ResinTracker_OnFinished;

            this._buttonResin!.Click -= this.ButtonResin_OnClick;
            this._buttonStart!.Click -= this.ButtonStart_OnClick;
            this._buttonResume!.Click -= this.ButtonResume_OnClick;
            this._buttonStop!.Click -= this.ButtonStop_OnClick;
            this._buttonOptions!.Click -= this.ButtonOptions_OnClick;
        }

        /// <summary>
        /// Pausing rather than ending keeps the animation's position so OnResume can continue it.
        /// Only a running animation is paused, and only a paused one is resumed.
        /// </summary>
        public override void OnPause()
        {
            if (this._anim?.IsRunning ?? false) this._anim.Pause();
            
            base.OnPause();
        }
        public override void OnResume()
        {
            if (this._anim?.IsPaused ?? false) this._anim.Resume();

            base.OnResume();
        }
        
        /// <summary>
        /// Redraws everything from the tracker state. While running, the status shows the percent
        /// completed in green. When stopped, it shows Resin_Can_Be_Activated in green if resin
        /// equals the cap, otherwise Resin_Inactive in dark red. Start is visible only with no
        /// stored state and no run in progress, and it is disabled at the cap. Stop shows while
        /// running, and Resume shows whenever a stored state exists.
        /// </summary>
        private void UpdateView()
        {
            var isFull = this.ResinTracker.Resin == ResinTracker.RESIN_CAP;

            this.SetTime(this.ResinTracker.TimeRemaining.ToTimeString() ?? "");
            this.SetResin(this.ResinTracker.Resin);

            if (this.ResinTracker.IsRunning)
                this.SetStatus($"{ResinTracker.PercentCompleted}%", App.GetColorCompat(Resource.Color.lightGreenGlitch));
            else this.SetStatus(isFull ? this.Resources!.GetString(Resource.String.Resin_Can_Be_Activated) : this.Resources!.GetString(Resource.String.Resin_Inactive), isFull ? App.GetColorCompat(Resource.Color.lightGreenGlitch) : Color.DarkRed);

            this._buttonStart!
                .SetVisible(!this.ResinTracker.HasStoredState() && !this.ResinTracker.IsRunning)
                .SetEnabled(!(this.ResinTracker.Resin == ResinTracker.RESIN_CAP));
            this._buttonStop!.SetVisible(this.ResinTracker.IsRunning);
            this._buttonResume!.SetVisible(this.ResinTracker.HasStoredState());
        }

        private void SetStatus(string status, Color color)
        {
            this._textviewStatus!.SetText(status);
            this._textviewStatus!.SetTextColor(color);
        }
        /// <summary>
        /// The regenerated bar uses the tracker's Counter rather than the resin argument, so dialog
        /// previews move only the total bar and text. For example, resin 120 with a cap of 160
        /// reads "120 / 160".
        /// </summary>
        private void SetResin(int resin)
        {
            this._progressRegenerated!.SetProgressCompat(this.ResinTracker.Counter);
            this._progressTotal!.SetProgressCompat(resin);
            this._textviewResin!.SetText($"{resin} / {ResinTracker.RESIN_CAP}");
        }
        private void SetTime(string time) => this._textviewTime!.SetText(time);
        
        private void ResinTracker_OnStart()
        {
            this.UpdateView();
            this._anim?.Start();
        }
        /// <summary>
        /// Calculate runs before the redraw so the view shows the recomputed values, then the pulse
        /// is ended.
        /// </summary>
        private void ResinTracker_OnStop()
        {
            this.ResinTracker.Calculate();
            this.UpdateView();
            this._anim?.End();
        }
        private void ResinTracker_OnUpdate() => this.UpdateView();
        private void ResinTracker_OnFinished() => this.UpdateView();

        /// <summary>
        /// Returns early if a ResinInputDialog is already active, so repeated taps do not stack
        /// dialogs. The dialog is bounded to 0..RESIN_CAP and starts at the current resin.
        /// </summary>
        private void ButtonResin_OnClick(object? sender, System.EventArgs e)
        {
            if (DialogManager.IsActive<ResinInputDialog>(this.Activity!)) return;

            this._buttonResin!.HapticFeedback();

            var dialog = ResinInputDialog.CreateInstance(Resource.Drawable.orib, this.Resources!.GetString(Resource.String.Resin), new NumberValues { Max = ResinTracker.RESIN_CAP, Min = 0, Value = this.ResinTracker.Resin });

            // InvokeOnExit runs the exit path first, which unhooks the handlers, redraws from the
            // old value and dismisses the dialog. The steps after it then store the new resin,
            // reset the counter, recalculate, drop any stored state so Resume hides, and redraw.
            void OnConfirm(int resin)
            {
                dialog.InvokeOnExit();
                
                this.ResinTracker.SetResin(resin);
                this.ResinTracker.ResetCounter();
                this.ResinTracker.Calculate();
                this.ResinTracker.RemoveStoredState();
                this.UpdateView();
            }
            // Preview only: it updates the bars, text and time for the value being picked without
            // touching the tracker.
            void OnValueChanged(int resin)
            {
                this.SetResin(resin);
                this.SetTime(this.ResinTracker.GetDuration(resin).ToTimeString() ?? "");
            }
            // Unhooking here releases the dialog's references to this fragment. Redrawing from the
            // tracker's real resin undoes any preview if the dialog closes without confirming.
            void OnExit()
            {
                dialog.Confirm -= OnConfirm;
                dialog.ValueChanged -= OnValueChanged;
                dialog.Exit -= OnExit;

                this.SetResin(this.ResinTracker.Resin);
                this.SetTime(this.ResinTracker.GetDuration(this.ResinTracker.Resin).ToTimeString() ?? "");
                dialog.DismissAllowingStateLoss();
            }

            dialog.Confirm += OnConfirm;
            dialog.ValueChanged += OnValueChanged;
            dialog.Exit += OnExit;

            dialog.Show(this.Activity!.SupportFragmentManager, "ResinInputDialog");
        }
        /// <summary>
        /// ResinService drives the tracker, and the extra string selects what it does, here
        /// starting a new run. UpdateView runs right away, before the service reacts, so the later
        /// state arrives through the tracker's events.
        /// </summary>
        private void ButtonStart_OnClick(object? sender, System.EventArgs e)
        {
            App.ClickVibrate();

            var intent = new Intent(App, typeof(ResinService));
            intent.PutExtra("Resin Tracker Args", "Resin Tracker Start New");
            this.Activity!.StartService(intent);
            this.UpdateView();
        }
        private void ButtonResume_OnClick(object? sender, System.EventArgs e)
        {
            App.ClickVibrate();

            // Same flow as Start, but the extra asks the service to resume from the stored state.
            var intent = new Intent(App, typeof(ResinService));
            intent.PutExtra("Resin Tracker Args", "Resin Tracker Resume After Reboot");
            this.Activity!.StartService(intent);
            this.UpdateView();
        }
        private void ButtonStop_OnClick(object? sender, System.EventArgs e)
        {
            App.ClickVibrate();

            // StopService matches the service by its component, so the extra on this intent plays
            // no part in stopping it.
            var intent = new Intent(App, typeof(ResinService));
            intent.PutExtra("Resin Tracker Args", "Resin Tab");
            this.Activity!.StopService(intent);
            this.UpdateView();
        }
        private void ButtonOptions_OnClick(object? sender, System.EventArgs e)
        {
            // Only a View sender gets haptic feedback and the options dialog; any other sender is
            // ignored.
            if (sender is not View view) return;
            
            view.HapticFeedback();

            var dialog = ResinTrackerOptionsDialog.CreateInstance();

            void OnExit()
            {
                dialog.Exit -= OnExit;
                
                dialog.DismissAllowingStateLoss();
            }

            dialog.Exit += OnExit;

            dialog.Show(this.Activity!);
        }

        /// <summary>
        /// Scales the resin image to 110% and back, one second each way, repeating without end. The
        /// animator is created only once, while duration and repeat settings are applied on every
        /// call.
        /// </summary>
        private void InitializeAnimation()
        {
            if (this._anim == null)
                this._anim = ObjectAnimator.OfPropertyValuesHolder(this._imageviewResin, PropertyValuesHolder.OfFloat("scaleX", 1.1f), PropertyValuesHolder.OfFloat("scaleY", 1.1f));
            
            this._anim.SetDuration(1000);
            this._anim.RepeatMode = ValueAnimatorRepeatMode.Reverse;
            this._anim.RepeatCount = ValueAnimator.Infinite;
        }

        /// <summary>
        /// A failure while unhooking is reported through ExceptionManager, so base.OnDestroy still
        /// runs.
        /// </summary>
        public override void OnDestroy()
        {
            try { this.UnregisterEvents(); }
            catch (System.Exception exception) { ExceptionManager.HandleException<ResinFragment>(nameof(this.OnDestroy), exception); }

            base.OnDestroy();
        }
    }
}
