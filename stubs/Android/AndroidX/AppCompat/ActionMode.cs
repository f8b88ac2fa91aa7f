// Stand-in for AndroidX.AppCompat: AndroidX.AppCompat.View.ActionMode, the contextual bar over the toolbar with its
// title, subtitle and menu; Start is what an activity's StartSupportActionMode does.
using Android.Content;
using Android.Views;
using AndroidX.AppCompat.View.Menu;

namespace AndroidX.AppCompat.View
{
    public class ActionMode : Java.Lang.Object
    {
        private readonly ICallback _callback;
        private bool _finished;

        private ActionMode(Context context, ICallback callback)
        {
            _callback = callback;
            Menu = new MenuBuilder(context) { ItemSelected = item => _callback.OnActionItemClicked(this, item) };
        }

        /// <summary>
        /// This stub sets Title only through the resource-id SetTitle, while the AndroidX
        /// ActionMode also accepts a string title.
        /// </summary>
        public string Title { get; private set; }
        public string Subtitle { get; private set; }
        public IMenu Menu { get; }

        /// <summary>Starts an action mode, or returns null when the callback declines it.</summary>
        public static ActionMode Start(Context context, ICallback callback)
        {
            var mode = new ActionMode(context, callback);
            if (!callback.OnCreateActionMode(mode, mode.Menu))
            {
                return null;
            }
            callback.OnPrepareActionMode(mode, mode.Menu);
            return mode;
        }

        public void SetTitle(int resId)
        {
            Title = StandIn.ResourceTable.GetString(resId);
        }

        public void SetSubtitle(int resId)
        {
            Subtitle = StandIn.ResourceTable.GetString(resId);
        }

        public void Finish()
        {
            if (_finished)
            {
                return;
            }
            _finished = true;
            _callback.OnDestroyActionMode(this);
        }

        public interface ICallback
        {
            bool OnCreateActionMode(ActionMode mode, IMenu menu);
            bool OnPrepareActionMode(ActionMode mode, IMenu menu);
            bool OnActionItemClicked(ActionMode mode, IMenuItem item);
            void OnDestroyActionMode(ActionMode mode);
        }
    }
}
