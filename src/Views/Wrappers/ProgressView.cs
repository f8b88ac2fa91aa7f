/*
 * Wraps a row with an icon, a name, a numeric amount and a progress bar, keeping the amount inside
 * a min to max range. SetProgress clamps the value and refreshes the completion check mark. The
 * constellation methods shift the whole range up or down by 3 and tint the amount gold. OnResume
 * and OnStop attach and detach the click handler that raises ItemClick, so they must be called in
 * pairs.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Transitions;
using GenshinAssistant.Factory;
using GenshinAssistant.Extensions;
using System;

namespace GenshinAssistant.Views.Wrappers
{
    internal class ProgressView
    {
        private readonly View _container;
        private readonly ImageView _imageviewIcon;
        private readonly TextView _textviewName, _textviewAmount;
        private readonly ProgressBar _progress;
        private readonly ViewGroup _containerCheck;
        private readonly View _imageviewCheck;

        /// <summary>
        /// The clamping bounds for SetProgress. Only _max is copied to the bar's Max; _min is
        /// enforced here and never given to the bar.
        /// </summary>
        private int _min, _max;

        /// <summary>
        /// Guards the constellation methods so the shift of 3 is applied at most once and removed
        /// only after it was applied.
        /// </summary>
        private bool _constellationAffect;

        public event Action ItemClick;

        /// <summary>
        /// The bar's maximum is set before SetName. No progress value is set here, so the amount
        /// text keeps its layout default until SetProgress is called.
        /// </summary>
        public ProgressView(View view, string name, int min, int max)
        {
            _container = view;
            _imageviewIcon = view.FindViewById<ImageView>(Resource.Id.imageview_icon);
            _textviewName = view.FindViewById<TextView>(Resource.Id.textview_name).ToFont();
            _textviewAmount = view.FindViewById<TextView>(Resource.Id.textview_amount).ToFont();
            _progress = view.FindViewById<ProgressBar>(Resource.Id.progress);
            _containerCheck = view.FindViewById<ViewGroup>(Resource.Id.container_check);
            _imageviewCheck = view.FindViewById<View>(Resource.Id.imageview_check);
            _min = min;
            _max = max;
            _progress.Max = max;
            SetName(name);
        }

        public void OnResume()
        {
            _container.Click += View_OnClick;
        }

        public void OnStop()
        {
            _container.Click -= View_OnClick;
        }

        /// <summary>
        /// Shows the check mark and hides the amount when IsComplete is true, and does the reverse
        /// otherwise. BeginDelayedTransition animates those visibility changes inside the check
        /// container.
        /// </summary>
        private void UpdateView()
        {
            TransitionManager.BeginDelayedTransition(_containerCheck, TransitionFactory.AutoTransition(200, 0L));
            _imageviewCheck.SetVisible(IsComplete(), ViewStates.Gone);
            _textviewAmount.SetVisible(!IsComplete(), ViewStates.Gone);

            if (_constellationAffect)
            {
                _textviewAmount.SetTextColor(App.GetColorCompat(Resource.Color.gold_primary));
            }
            else
            {
                _textviewAmount.SetTextColor(App.DefaultTextViewColor);
            }
        }

        public void SetIcon(int icon)
        {
            _imageviewIcon.SetBitmapResized(icon, App.GetDimension(Resource.Dimension.activity_progress_icons), App.GetDimension(Resource.Dimension.activity_progress_icons));
            // A zero resource id hides the icon, but it is still passed to SetBitmapResized on the
            // line above.
            _imageviewIcon.SetVisible(icon != 0, ViewStates.Gone);
        }

        public void SetIconTint(string colorCode)
        {
            // Returns early when the color code does not parse, so the icon keeps its previous
            // tint.
            if (!App.TryParseColor(colorCode, out Color? color))
            {
                return;
            }

            _imageviewIcon.SetColorFilter(color.Value);
        }

        public void SetName(string name)
        {
            _textviewName.SetText(name);
        }

        /// <summary>
        /// Clamps the value into the min to max range before showing it. With min 1 and max 10,
        /// SetProgress(12) shows "10" and completes the row, and SetProgress(0) shows "1".
        /// </summary>
        public void SetProgress(int progress)
        {
            if (progress > _max)
            {
                progress = _max;
            }
            if (progress < _min)
            {
                progress = _min;
            }
            _textviewAmount.SetText($"{progress}");
            _progress.SetProgressCompat(progress);
            UpdateView();
        }

        /// <summary>
        /// Raises min, max, the bar's Max and the bar's Progress by 3 each. With max 10 and
        /// progress 10, the result is max 13 and progress 13, so the row stays complete. The amount
        /// text is not rewritten here; it changes on the next SetProgress.
        /// </summary>
        public void AddConstellationAffect()
        {
            if (_constellationAffect)
            {
                return;
            }

            _min += 3;
            _max += 3;
            _progress.Max += 3;
            _progress.SetProgressCompat(_progress.Progress += 3);
            _constellationAffect = true;
            UpdateView();
        }

        /// <summary>
        /// Undoes AddConstellationAffect by lowering the same four values by 3, then restores the
        /// default amount color through UpdateView.
        /// </summary>
        public void RemoveConstellationAffect()
        {
            if (!_constellationAffect)
            {
                return;
            }

            _min -= 3;
            _max -= 3;
            _progress.Max -= 3;
            _progress.SetProgressCompat(_progress.Progress -= 3);
            _constellationAffect = false;
            UpdateView();
        }

        public ProgressView SetEnabled(bool predicate)
        {
            _container.SetEnabled(predicate);

            return this;
        }

        /// <summary>
        /// Compares the bar's current progress with _max rather than with the bar's own Max; both
        /// move together in the constellation methods.
        /// </summary>
        public bool IsComplete()
        {
            return _progress.Progress == _max;
        }

        private void View_OnClick(object sender, EventArgs e)
        {
            _container.HapticFeedback();
            // The click is given haptic feedback, and the event is raised through
            // InvokeOnMainThread instead of being invoked directly.
            ItemClick?.InvokeOnMainThread();
        }
    }
}
