/*
 * A GameActivity whose StartTracking returns a new WeeklyReset and takes no settings.
 */
using GenshinAssistant.Singletons;

namespace GenshinAssistant.AppDomain.Models.Activities
{
    // 매주
    class WeeklyActivity : GameActivity
    {
        public override Reset StartTracking()
        {
            return new WeeklyReset();
        }
    }
}
