// Stand-in for Mono.Android: Android.App.Dialog, a window shown over its activity (StandIn.Phone lists the dialogs
// shown, in order) until it is dismissed.
using Android.Content;
using Android.Views;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private Window _window;

        public Dialog(Context context) : this(context, 0) { }

        public Dialog(Context context, int themeResId)
        {
            Context = context;
            OwnerActivity = context as Activity ?? StandIn.Phone.TopActivity;
        }

        public Context Context { get; }

        public Activity OwnerActivity { get; set; }

        public Window Window => _window ??= new Window(Context);

        public string Title { get; private set; }

        public bool IsShowing { get; private set; }

        // Shown, but hidden by Hide() until shown again.
        public bool IsHidden { get; private set; }

        public bool Cancelable { get; private set; } = true;

        public event EventHandler CancelEvent;
        public event EventHandler DismissEvent;

        // Called when the dialog is cancelled or dismissed (a DialogFragment hears of it this way).
        internal Action<Dialog> Cancelled { get; set; }
        internal Action<Dialog> Dismissed { get; set; }

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);

        public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById<T>(id);

        public virtual void SetTitle(string title) => Title = title;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public void SetCanceledOnTouchOutside(bool cancel) { }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        private bool _created;

        public virtual void Show()
        {
            IsHidden = false;
            if (IsShowing)
            {
                return;
            }
            if (!_created)
            {
                _created = true;
                OnCreate(null);
            }
            IsShowing = true;
            StandIn.Phone.ShowDialog(this);
        }

        public void Hide() => IsHidden = true;

        public void Cancel()
        {
            if (!IsShowing)
            {
                return;
            }
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Cancelled?.Invoke(this);
            Dismiss();
        }

        public void Dismiss()
        {
            if (!IsShowing)
            {
                return;
            }
            IsShowing = false;
            StandIn.Phone.RemoveDialog(this);
            DismissEvent?.Invoke(this, EventArgs.Empty);
            Dismissed?.Invoke(this);
        }
    }
}
