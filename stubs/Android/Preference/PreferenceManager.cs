// Stand-in for AndroidX.Preference: PreferenceManager.GetDefaultSharedPreferences, the app's default shared
// preferences ("<package>_preferences").
using Android.Content;

namespace AndroidX.Preference
{
    public static class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) =>
            context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
    }
}
