// Stand-in for AndroidX.Fragment: AndroidX.Fragment.App.FragmentManager and FragmentTransaction. A manager belongs
// to an activity (SupportFragmentManager) or to a fragment (ChildFragmentManager); it puts its fragments' views into
// their containers, found by id in the host's view tree, and keeps every fragment at its host's state. Commits run
// on the UI thread after the current work, as on Android; fragment results wait for a started listener.
using Android.OS;
using Android.Views;
using AndroidX.Lifecycle;

namespace AndroidX.Fragment.App
{
    public interface IFragmentResultListener
    {
        void OnFragmentResult(string requestKey, Bundle result);
    }

    public class FragmentManager : Java.Lang.Object
    {
        private readonly FragmentActivity _activity;
        private readonly List<Fragment> _added = new List<Fragment>();
        private readonly List<FragmentTransaction> _pending = new List<FragmentTransaction>();
        private readonly Dictionary<string, Bundle> _results = new Dictionary<string, Bundle>();
        private readonly Dictionary<string, (ILifecycleOwner Owner, IFragmentResultListener Listener)> _listeners =
            new Dictionary<string, (ILifecycleOwner, IFragmentResultListener)>();

        internal FragmentManager(FragmentActivity activity)
        {
            _activity = activity;
        }

        internal FragmentManager(Fragment parent)
        {
            Parent = parent;
        }

        internal Fragment Parent { get; }

        internal FragmentActivity Activity => _activity ?? Parent.Activity;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentByTag(string tag) => _added.LastOrDefault(f => f.Tag == tag);

        public Fragment FindFragmentById(int id) => _added.LastOrDefault(f => f.ContainerId == id);

        public IList<Fragment> Fragments => _added.ToList();

        public bool ExecutePendingTransactions()
        {
            var any = false;
            while (_pending.Count > 0)
            {
                var transaction = _pending[0];
                _pending.RemoveAt(0);
                transaction.Run();
                any = true;
            }
            return any;
        }

        internal void Enqueue(FragmentTransaction transaction)
        {
            _pending.Add(transaction);
            StandIn.Phone.Post(() => ExecutePendingTransactions());
        }

        // The state the host lets its fragments reach.
        private int HostState
        {
            get
            {
                if (Parent != null)
                {
                    return Parent.State;
                }
                return _activity.State switch
                {
                    Android.App.ActivityState.Resumed => Fragment.Resumed,
                    Android.App.ActivityState.Started => Fragment.Started,
                    Android.App.ActivityState.Created or Android.App.ActivityState.Stopped => Fragment.ViewCreated,
                    _ => Fragment.Initializing
                };
            }
        }

        internal void Add(Fragment fragment, int containerId, string tag)
        {
            if (_added.Contains(fragment))
            {
                throw new InvalidOperationException($"Fragment already added: {fragment}");
            }
            fragment.Manager = this;
            fragment.ContainerId = containerId;
            // A new tag simply overwrites the old one here, whereas Android throws when a fragment
            // that already has a tag is added with a different one.
            fragment.Tag = tag ?? fragment.Tag;
            fragment.IsRemoving = false;
            _added.Add(fragment);
            MoveToState(fragment, HostState);
        }

        internal void Remove(Fragment fragment)
        {
            if (!_added.Remove(fragment))
            {
                return;
            }
            fragment.IsRemoving = true;
            MoveToState(fragment, Fragment.Initializing);
            fragment.Manager = null;
        }

        internal void Replace(Fragment fragment, int containerId, string tag)
        {
            foreach (var old in _added.Where(f => f.ContainerId == containerId && f != fragment).ToList())
            {
                Remove(old);
            }
            if (!_added.Contains(fragment))
            {
                Add(fragment, containerId, tag);
            }
        }

        // Brings every fragment to the host's state (the host calls this as it moves through its lifecycle).
        internal void MoveAllToHostState() => MoveAll(HostState);

        internal void MoveAll(int target)
        {
            foreach (var fragment in _added.ToList())
            {
                MoveToState(fragment, target);
            }
            DeliverResults();
        }

        private void MoveToState(Fragment f, int target)
        {
            while (f.State < target)
            {
                switch (f.State)
                {
                    case Fragment.Initializing:
                        f.PerformAttach();
                        f.PerformCreate();
                        break;
                    case Fragment.Created:
                        f.PerformCreateView(FindContainer(f));
                        break;
                    case Fragment.ViewCreated:
                        f.PerformStart();
                        break;
                    case Fragment.Started:
                        f.PerformResume();
                        break;
                }
                f.DispatchChildren();
            }
            while (f.State > target)
            {
                f.DispatchChildrenDown(f.State - 1);
                switch (f.State)
                {
                    case Fragment.Resumed:
                        f.PerformPause();
                        break;
                    case Fragment.Started:
                        f.PerformStop();
                        break;
                    case Fragment.ViewCreated:
                        f.PerformDestroyView();
                        break;
                    case Fragment.Created:
                        f.PerformDestroy();
                        break;
                }
            }
        }

        private ViewGroup FindContainer(Fragment f)
        {
            if (f.ContainerId == 0)
            {
                return null;
            }
            var root = Parent != null ? Parent.View : Activity.Window.DecorView;
            return root?.FindViewById(f.ContainerId) as ViewGroup
                ?? throw new ArgumentException($"No view found for id 0x{f.ContainerId:x} ({StandIn.ResourceTable.GetName(f.ContainerId)}) for fragment {f}");
        }

        public void SetFragmentResult(string requestKey, Bundle result)
        {
            _results[requestKey] = result;
            DeliverResults();
        }

        public void SetFragmentResultListener(string requestKey, ILifecycleOwner lifecycleOwner, IFragmentResultListener listener)
        {
            if (listener == null)
            {
                _listeners.Remove(requestKey);
                return;
            }
            // The listener stays until it is replaced or cleared with null; Android also removes
            // it when its lifecycle owner is destroyed.
            _listeners[requestKey] = (lifecycleOwner, listener);
            DeliverResults();
        }

        /// <summary>
        /// Waiting results are delivered only when MoveAll, SetFragmentResult or
        /// SetFragmentResultListener runs, not on the owner's own lifecycle events as on Android,
        /// so a listener whose owner starts by other means gets nothing until one of these calls.
        /// </summary>
        private void DeliverResults()
        {
            foreach (var key in _results.Keys.ToList())
            {
                if (_listeners.TryGetValue(key, out var entry) && entry.Owner.Lifecycle.CurrentState >= AndroidX.Lifecycle.Lifecycle.State.Started)
                {
                    var result = _results[key];
                    _results.Remove(key);
                    entry.Listener.OnFragmentResult(key, result);
                }
            }
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager _manager;
        private readonly List<Action> _ops = new List<Action>();
        private bool _committed;

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        private FragmentTransaction Op(Action op)
        {
            _ops.Add(op);
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Op(() => _manager.Add(fragment, containerViewId, tag));

        public FragmentTransaction Add(Fragment fragment, string tag) => Add(0, fragment, tag);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => Op(() => _manager.Replace(fragment, containerViewId, tag));

        public FragmentTransaction Remove(Fragment fragment) => Op(() => _manager.Remove(fragment));

        /// <summary>
        /// The animations are ignored here; Android plays them as fragments enter and leave.
        /// </summary>
        public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;

        public int Commit()
        {
            if (_committed)
            {
                throw new InvalidOperationException("commit already called");
            }
            _committed = true;
            _manager.Enqueue(this);
            // Returns 0 here; Android returns the back stack entry's id, or a negative number when
            // the transaction was not added to the back stack.
            return 0;
        }

        /// <summary>
        /// Neither commit checks for saved state here; on Android a plain Commit throws after the
        /// activity has saved its state, and only this one goes ahead.
        /// </summary>
        public int CommitAllowingStateLoss() => Commit();

        public void CommitNow()
        {
            _committed = true;
            Run();
        }

        internal void Run()
        {
            foreach (var op in _ops)
            {
                op();
            }
        }
    }
}
