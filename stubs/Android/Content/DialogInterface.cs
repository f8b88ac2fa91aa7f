// Stand-in for Mono.Android: Android.Content.IDialogInterface and the buttons of a dialog.
namespace Android.Content
{
    public interface IDialogInterface
    {
        void Cancel();
        void Dismiss();
    }

    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3
    }
}
