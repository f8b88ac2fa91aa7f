// Stand-in for AndroidX.Fragment: AndroidX.Fragment.App.DialogFragment, a fragment whose view is the content of a
// dialog shown over its activity while the fragment is started, until it is dismissed or cancelled.
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public class DialogFragment : Fragment
    {
        public const int StyleNormal = 0;

        private bool _cancelable = true;
        private bool _dismissed;

        public Dialog Dialog { get; private set; }

        public int Theme { get; private set; }

        public bool Cancelable
        {
            get => _cancelable;
            set
            {
                _cancelable = value;
                Dialog?.SetCancelable(value);
            }
        }

        /// <summary>
        /// The style argument is ignored here; Android uses it to pick the dialog's window features
        /// and default theme.
        /// </summary>
        public void SetStyle(int style, int theme) => Theme = theme;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(RequireContext(), Theme);

        public void Show(FragmentManager manager, string tag)
        {
            _dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public void Dismiss() => DismissInternal();

        /// <summary>
        /// Both dismiss calls commit allowing state loss here, whereas on Android Dismiss uses a
        /// plain commit, which throws once the activity has saved its state.
        /// </summary>
        public void DismissAllowingStateLoss() => DismissInternal();

        private void DismissInternal()
        {
            if (_dismissed)
            {
                return;
            }
            _dismissed = true;
            Dialog?.Dismiss();
            if (Manager != null)
            {
                Manager.BeginTransaction().Remove(this).CommitAllowingStateLoss();
            }
        }

        public virtual void OnCancel(IDialogInterface dialog) { }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            DismissInternal();
        }

        internal override void PerformCreateView(ViewGroup container)
        {
            Dialog = OnCreateDialog(null);
            Dialog.Fragment = this;
            Dialog.SetCancelable(_cancelable);
            Dialog.Cancelled = d => OnCancel(d);
            Dialog.Dismissed = d => OnDismiss(d);
            base.PerformCreateView(null);
            if (View != null)
            {
                Dialog.SetContentView(View);
            }
        }

        internal override void PerformStart()
        {
            base.PerformStart();
            if (!_dismissed)
            {
                Dialog?.Show();
            }
        }

        internal override void PerformStop()
        {
            base.PerformStop();
            Dialog?.Hide();
        }

        internal override void PerformDestroyView()
        {
            var dialog = Dialog;
            if (dialog != null)
            {
                dialog.Dismissed = null;
                dialog.Dismiss();
            }
            base.PerformDestroyView();
            Dialog = null;
        }
    }
}
