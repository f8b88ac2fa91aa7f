// Stand-in for Mono.Android: Android.Views.InputMethods (InputMethodManager, ImeAction); the phone's keyboard.
namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Unspecified = 0,
        Done = 6
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0
    }

    public class InputMethodManager : Java.Lang.Object
    {
        /// <summary>The phone has no soft keyboard showing, so there is nothing to hide.</summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags)
        {
            return false;
        }
    }
}
