// Stand-in for AndroidX.Lifecycle: ILifecycleOwner (activities and fragments) and Lifecycle.State.
namespace AndroidX.Lifecycle
{
    public interface ILifecycleOwner
    {
        Lifecycle Lifecycle { get; }
    }

    public class Lifecycle : Java.Lang.Object
    {
        private readonly Func<State> _state;

        internal Lifecycle(Func<State> state)
        {
            _state = state;
        }

        /// <summary>
        /// Read from the owner on each call; unlike AndroidX, observers cannot be added.
        /// </summary>
        public State CurrentState => _state();

        public enum State
        {
            Destroyed,
            Initialized,
            Created,
            Started,
            Resumed
        }
    }
}
