// Stand-in for Mono.Android: Android.App.Dialog, a window shown over its activity (StandIn.Phone lists the dialogs
// shown, in order) until it is dismissed.
using Android.Content;
using Android.Views;

namespace Android.App
{
    public enum DialogFragmentStyle
    {
        NoTitle = 1
    }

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

        // The dialog fragment that shows this dialog, if any.
        public AndroidX.Fragment.App.DialogFragment Fragment { get; internal set; }

        public Window Window => _window ??= new Window(Context);

        public string Title { get; private set; }

        public bool IsShowing { get; private set; }

        // Shown, but hidden by Hide() until shown again.
        public bool IsHidden { get; private set; }

        public bool Cancelable { get; private set; } = true;

        // Called when the dialog is cancelled or dismissed (a DialogFragment hears of it this way).
        internal Action<Dialog> Cancelled { get; set; }
        internal Action<Dialog> Dismissed { get; set; }

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public virtual void SetTitle(string title) => Title = title;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public virtual void Show()
        {
            IsHidden = false;
            if (IsShowing)
            {
                return;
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
            Dismissed?.Invoke(this);
        }
    }
}
