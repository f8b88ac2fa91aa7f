// Stand-in for AndroidX.Transitions: TransitionManager and the transitions the app makes; a transition has nothing
// to animate here, the changes it would animate are simply there.
using Android.Views;

namespace AndroidX.Transitions
{
    public abstract class Transition : Java.Lang.Object
    {
        public virtual Transition SetDuration(long duration)
        {
            return this;
        }

        public virtual Transition SetStartDelay(long startDelay)
        {
            return this;
        }
    }

    public class TransitionSet : Transition
    {
    }

    public class AutoTransition : TransitionSet
    {
    }

    public class Fade : Transition
    {
    }

    public class Slide : Transition
    {
    }

    public class Explode : Transition
    {
    }

    public static class TransitionManager
    {
        public static void BeginDelayedTransition(ViewGroup sceneRoot, Transition transition)
        {
        }
    }
}
