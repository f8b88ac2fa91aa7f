/*
 * Base for the app's services. Gives subclasses shortcuts to the shared ResinTracker and
 * NotificationSystem singletons, and returns null from OnBind so binding is refused.
 */
using Android.App;
using Android.Content;
using Android.OS;

using GenshinAssistant.Singletons;

namespace GenshinAssistant.Services;

internal abstract class BaseService : Service
{
    protected ResinTracker ResinTracker => ResinTracker.Instance;
    protected NotificationSystem NotificationSystem => NotificationSystem.Instance;

    public override void OnCreate()
    {
        base.OnCreate();
    }

    public override IBinder OnBind(Intent intent) => null;
}
