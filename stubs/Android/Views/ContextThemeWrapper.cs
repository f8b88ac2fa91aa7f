// Stand-in for Mono.Android: Android.Views.ContextThemeWrapper, a context with its own theme over another context.
using Android.Content;

namespace Android.Views
{
    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper(Context @base, int themeResId)
        {
            BaseContext = @base;
        }

        public Context BaseContext { get; }
    }
}
