/*
 * An activity whose tracking starts by handing back a new DailyReset.
 */
using GenshinAssistant.Singletons;

namespace GenshinAssistant.AppDomain.Models.Activities {
    internal class DailyActivity : GameActivity {

        public override Reset StartTracking() {
            return new DailyReset();
        }
    }
}
