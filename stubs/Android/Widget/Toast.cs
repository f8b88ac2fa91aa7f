// Stand-in for Mono.Android: Android.Widget.Toast; a shown toast hands its text to the phone.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    public class Toast : Java.Lang.Object
    {
        private Toast(Context context, string text, ToastLength duration)
        {
            Text = text;
            Duration = duration;
        }

        public string Text { get; private set; }
        public ToastLength Duration { get; set; }
        public GravityFlags Gravity { get; private set; }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(context, text, duration);
        }

        public static Toast MakeText(Context context, int resId, ToastLength duration)
        {
            return new Toast(context, StandIn.ResourceTable.GetString(resId), duration);
        }

        public void SetText(string text)
        {
            Text = text;
        }

        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset)
        {
            // The offsets are ignored; only the gravity is kept.
            Gravity = gravity;
        }

        public void Show()
        {
            StandIn.Phone.ShowToast(Text);
        }

        /// <summary>
        /// In this stub Cancel does nothing; Android hides the toast.
        /// </summary>
        public void Cancel()
        {
        }
    }
}
