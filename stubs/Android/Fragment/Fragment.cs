// Stand-in for AndroidX.Fragment: AndroidX.Fragment.App.Fragment, a piece of a screen whose lifecycle its
// FragmentManager runs (attach, create, create view into its container, start, resume, and back down).
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using AndroidX.Lifecycle;

namespace AndroidX.Fragment.App
{
    public class Fragment : Java.Lang.Object, ILifecycleOwner
    {
        internal const int Initializing = 0;
        internal const int Created = 1;
        internal const int ViewCreated = 2;
        internal const int Started = 3;
        internal const int Resumed = 4;

        private FragmentManager _childFragmentManager;

        public Fragment()
        {
            Lifecycle = new AndroidX.Lifecycle.Lifecycle(() => State switch
            {
                Resumed => AndroidX.Lifecycle.Lifecycle.State.Resumed,
                Started => AndroidX.Lifecycle.Lifecycle.State.Started,
                Initializing => IsRemoving ? AndroidX.Lifecycle.Lifecycle.State.Destroyed : AndroidX.Lifecycle.Lifecycle.State.Initialized,
                _ => AndroidX.Lifecycle.Lifecycle.State.Created
            });
        }

        internal int State { get; set; }

        internal FragmentManager Manager { get; set; }

        internal int ContainerId { get; set; }

        public AndroidX.Lifecycle.Lifecycle Lifecycle { get; }

        public Bundle Arguments { get; set; }

        public string Tag { get; internal set; }

        public int Id => ContainerId;

        public View View { get; internal set; }

        public FragmentActivity Activity => Manager?.Activity;

        public Context Context => Activity;

        public Resources Resources => RequireContext().Resources;

        public LayoutInflater LayoutInflater => LayoutInflater.From(RequireContext());

        public FragmentManager ParentFragmentManager => Manager ?? throw new InvalidOperationException($"Fragment {this} not associated with a fragment manager.");

        public FragmentManager ChildFragmentManager => _childFragmentManager ??= new FragmentManager(this);

        public Fragment ParentFragment => Manager?.Parent;

        public bool IsAdded => Manager != null && !IsRemoving;

        public bool IsRemoving { get; internal set; }

        public Context RequireContext() => Context ?? throw new InvalidOperationException($"Fragment {this} not attached to a context.");

        public string GetString(int resId) => Resources.GetString(resId);

        /// <summary>
        /// With no activity this throws NullReferenceException, where AndroidX throws
        /// IllegalStateException because the fragment is not attached.
        /// </summary>
        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }

        // The steps of the lifecycle, as the fragment manager runs them.
        internal virtual void PerformAttach()
        {
            OnAttach(Activity);
        }

        internal virtual void PerformCreate()
        {
            // Saved state is always null in this stub, whereas AndroidX passes the restored bundle
            // when a fragment is recreated; the same holds for the view steps below.
            OnCreate(null);
            State = Created;
        }

        internal virtual void PerformCreateView(ViewGroup container)
        {
            var view = OnCreateView(LayoutInflater, container, null);
            View = view;
            if (view != null)
            {
                container?.AddView(view);
                OnViewCreated(view, null);
            }
            State = ViewCreated;
        }

        internal virtual void PerformStart()
        {
            OnStart();
            State = Started;
        }

        internal virtual void PerformResume()
        {
            OnResume();
            State = Resumed;
        }

        internal virtual void PerformPause()
        {
            OnPause();
            State = Started;
        }

        internal virtual void PerformStop()
        {
            OnStop();
            State = ViewCreated;
        }

        internal virtual void PerformDestroyView()
        {
            OnDestroyView();
            if (View?.Parent is ViewGroup parent)
            {
                parent.RemoveView(View);
            }
            View = null;
            State = Created;
        }

        internal virtual void PerformDestroy()
        {
            OnDestroy();
            OnDetach();
            State = Initializing;
        }

        internal void DispatchChildren() => _childFragmentManager?.MoveAllToHostState();

        internal void DispatchChildrenDown(int target) => _childFragmentManager?.MoveAll(target);

        public override string ToString() => $"{GetType().Name}{{{(Tag != null ? " tag=" + Tag : "")}}}";
    }
}
