// Stand-in for AndroidX.Core: AndroidX.Core.Content.ContextCompat.
using Android.Content;

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => context.GetColor(id);
    }
}
