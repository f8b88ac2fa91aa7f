// Stand-in for Mono.Android: Android.Views.ViewPropertyAnimator; an animation ends at once, setting its end values
// and running its end action.
namespace Android.Views
{
    public class ViewPropertyAnimator : Java.Lang.Object
    {
        private readonly View _view;
        private readonly List<Action<View>> _changes = new List<Action<View>>();
        private Java.Lang.IRunnable _endAction;

        internal ViewPropertyAnimator(View view)
        {
            _view = view;
        }

        public ViewPropertyAnimator Alpha(float value) => Change(v => v.Alpha = value);
        public ViewPropertyAnimator ScaleX(float value) => Change(v => v.ScaleX = value);
        public ViewPropertyAnimator ScaleY(float value) => Change(v => v.ScaleY = value);
        public ViewPropertyAnimator ScaleXBy(float value) => Change(v => v.ScaleX += value);
        public ViewPropertyAnimator ScaleYBy(float value) => Change(v => v.ScaleY += value);
        public ViewPropertyAnimator RotationBy(float value) => Change(v => v.Rotation += value);

        /// <summary>
        /// Duration and start delay are ignored here.
        /// </summary>
        public ViewPropertyAnimator SetDuration(long duration) => this;
        public ViewPropertyAnimator SetStartDelay(long delay) => this;

        public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable runnable)
        {
            _endAction = runnable;
            return this;
        }

        /// <summary>
        /// Changes apply only when Start is called, and at once; Android starts them by itself on
        /// the next frame.
        /// </summary>
        public void Start()
        {
            var changes = _changes.ToList();
            var endAction = _endAction;
            _changes.Clear();
            _endAction = null;
            changes.ForEach(change => change(_view));
            endAction?.Run();
        }

        private ViewPropertyAnimator Change(Action<View> change)
        {
            _changes.Add(change);
            return this;
        }
    }
}
