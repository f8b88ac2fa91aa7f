// Stand-in for Mono.Android: Android.App.TaskStackBuilder.
using System.Reflection;
using Android.Content;

namespace Android.App
{
    // A back stack for an activity started from outside the app: its [Activity(ParentActivity = ...)] chain below it.
    public class TaskStackBuilder : Java.Lang.Object
    {
        private readonly Context _context;
        private readonly List<Intent> _intents = new List<Intent>();

        private TaskStackBuilder(Context context)
        {
            _context = context;
        }

        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder(context);

        public TaskStackBuilder AddNextIntentWithParentStack(Intent nextIntent)
        {
            var parents = new List<Intent>();
            var parent = nextIntent.Component?.GetCustomAttribute<ActivityAttribute>()?.ParentActivity;
            while (parent != null)
            {
                parents.Insert(0, new Intent(_context, parent));
                parent = parent.GetCustomAttribute<ActivityAttribute>()?.ParentActivity;
            }
            _intents.AddRange(parents);
            _intents.Add(nextIntent);
            return this;
        }

        public PendingIntent GetPendingIntent(int requestCode, PendingIntentFlags flags)
        {
            var intents = _intents.Select(i => new Intent(i)).ToArray();
            // Android also adds the task-on-home flag to the first intent, and this stub does not.
            // With no intents added, the indexing here throws, where Android throws
            // IllegalStateException.
            intents[0].AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            return PendingIntent.GetActivities(_context, requestCode, intents, flags);
        }
    }
}
