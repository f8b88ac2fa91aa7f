// Stand-in for AndroidX.Fragment: AndroidX.Fragment.App.FragmentActivity (an activity hosting fragments, which
// follow its lifecycle) and FragmentContainerView (the container fragments are put in).
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Lifecycle;

namespace AndroidX.Fragment.App
{
    public class FragmentActivity : Activity, ILifecycleOwner
    {
        private FragmentManager _supportFragmentManager;

        public FragmentActivity()
        {
            Lifecycle = new AndroidX.Lifecycle.Lifecycle(() => State switch
            {
                ActivityState.Resumed => AndroidX.Lifecycle.Lifecycle.State.Resumed,
                ActivityState.Started => AndroidX.Lifecycle.Lifecycle.State.Started,
                ActivityState.Created or ActivityState.Stopped => AndroidX.Lifecycle.Lifecycle.State.Created,
                ActivityState.Destroyed => AndroidX.Lifecycle.Lifecycle.State.Destroyed,
                _ => AndroidX.Lifecycle.Lifecycle.State.Initialized
            });
        }

        public AndroidX.Lifecycle.Lifecycle Lifecycle { get; }

        public FragmentManager SupportFragmentManager => _supportFragmentManager ??= new FragmentManager(this);

        // Fragments follow the activity up after it moves, and go down before it does.
        internal override void PerformCreate(Bundle savedInstanceState)
        {
            base.PerformCreate(savedInstanceState);
            // Fragments are not restored from savedInstanceState here; on Android the activity
            // recreates the fragments saved in that bundle.
            _supportFragmentManager?.MoveAllToHostState();
        }

        internal override void PerformStart()
        {
            base.PerformStart();
            _supportFragmentManager?.ExecutePendingTransactions();
            _supportFragmentManager?.MoveAllToHostState();
        }

        internal override void PerformResume()
        {
            base.PerformResume();
            _supportFragmentManager?.MoveAllToHostState();
        }

        internal override void PerformPause()
        {
            _supportFragmentManager?.MoveAll(Fragment.Started);
            base.PerformPause();
        }

        internal override void PerformStop()
        {
            _supportFragmentManager?.MoveAll(Fragment.ViewCreated);
            base.PerformStop();
        }

        internal override void PerformDestroy()
        {
            _supportFragmentManager?.MoveAll(Fragment.Initializing);
            base.PerformDestroy();
        }
    }

    public class FragmentContainerView : Android.Widget.FrameLayout
    {
        public FragmentContainerView(Context context) : base(context) { }
    }
}
