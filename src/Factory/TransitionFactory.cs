/*
 * Creates AndroidX transitions with their duration already set, and also a start delay for
 * AutoTransition, so callers can use them directly. Each call returns a new transition object.
 */
using AndroidX.Transitions;

namespace GenshinAssistant.Factory
{
    static class TransitionFactory
    {
        /// <summary>
        /// With the defaults, the transition runs for 200 milliseconds and starts immediately.
        /// </summary>
        public static AutoTransition AutoTransition(int duration = 200, long delay = 0)
        {
            AutoTransition transition = new AutoTransition();
            transition.SetDuration(duration);
            transition.SetStartDelay(delay);
            return transition;
        }

        public static Slide SlideTransition(int duration)
        {
            Slide transition = new Slide();
            transition.SetDuration(duration);
            return transition;
        }

        public static Fade FadeTransition(int duration)
        {
            Fade transition = new Fade();
            transition.SetDuration(duration);
            return transition;
        }

        public static Explode ExplodeTransition(int duration)
        {
            Explode transition = new Explode();
            transition.SetDuration(duration);
            return transition;
        }
    }
}
