/*
 * Base for trackable game activities: it holds init-only display and location data, and each
 * subclass supplies the Reset object that starting tracking returns.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.AppDomain.Models.Activities {
    internal abstract class GameActivity {
        public int Icon { get; init; }
        public string Identifier { get; init; }
        public string Category { get; init; }
        public string Activity { get; init; }
        public Location Nation { get; init; }

        public abstract Reset StartTracking();
    }
}
