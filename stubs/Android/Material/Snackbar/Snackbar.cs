// Stand-in for Material Components: Google.Android.Material.Snackbar.Snackbar. A shown snackbar stays, with its
// action, until it is dismissed, its time runs out or another one is shown; the phone lists its text.
using Android.Graphics;

namespace Google.Android.Material.Snackbar
{
    public class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        private Action<global::Android.Views.View> _action;

        private Snackbar(global::Android.Views.View view, string text, int duration)
        {
            View = view;
            Text = text;
            Duration = duration;
        }

        /// <summary>The snackbar showing on the phone, or null.</summary>
        public static Snackbar Shown { get; private set; }

        public global::Android.Views.View View { get; }
        public string Text { get; }
        public int Duration { get; }
        public string ActionText { get; private set; }

        public static Snackbar Make(global::Android.Views.View view, string text, int duration)
        {
            return new Snackbar(view, text, duration);
        }

        public Snackbar SetAction(string text, Action<global::Android.Views.View> clickHandler)
        {
            ActionText = text;
            _action = clickHandler;
            return this;
        }

        public Snackbar SetActionTextColor(Color color)
        {
            return this;
        }

        public void Show()
        {
            Shown = this;
            StandIn.Phone.ShowSnackbar(this);
            if (Duration != LengthIndefinite)
            {
                var millis = Duration == LengthShort ? 1500 : Duration == LengthLong ? 2750 : Duration;
                new global::Android.OS.Handler().PostDelayed(Dismiss, millis);
            }
        }

        public void Dismiss()
        {
            if (Shown == this)
            {
                Shown = null;
            }
        }

        /// <summary>Taps the snackbar's action; the snackbar goes away.</summary>
        public bool PerformAction()
        {
            if (Shown != this || _action == null)
            {
                return false;
            }
            _action(View);
            Dismiss();
            return true;
        }
    }
}
