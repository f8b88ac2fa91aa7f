// Stand-in for Mono.Android: Android.Content.BroadcastReceiver and IntentFilter.
namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> _actions = new List<string>();

        public IntentFilter() { }

        public IntentFilter(string action)
        {
            _actions.Add(action);
        }

        /// <summary>
        /// Duplicates are stored here; Android's AddAction skips an action already present.
        /// </summary>
        public void AddAction(string action) => _actions.Add(action);

        public bool HasAction(string action) => _actions.Contains(action);
    }
}
