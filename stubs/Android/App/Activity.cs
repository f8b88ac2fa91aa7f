// Stand-in for Mono.Android: Android.App.Activity, a screen on the phone's activity stack (StandIn.Phone creates it
// from an Intent and runs its lifecycle); its window holds the view tree inflated by SetContentView.
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.View.Menu;
using StandIn;

namespace Android.App
{
    /// <summary>
    /// Lifecycle hooks run only when the phone calls the Perform methods, each of which sets State
    /// first.
    /// </summary>
    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }

    public class Activity : ContextWrapper
    {
        private Window _window;
        private MenuBuilder _optionsMenu;

        public Activity() { }

        public Intent Intent { get; set; }

        public string Title { get; set; }

        public Application Application => Phone.Application;

        public Window Window => _window ??= new Window(this);

        public View CurrentFocus => Window.CurrentFocus;

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        /// <summary>
        /// A new MenuInflater is made on every read, where Android's Activity keeps one.
        /// </summary>
        public MenuInflater MenuInflater => new MenuInflater(this);

        public bool IsFinishing { get; internal set; }

        public bool IsDestroyed { get; internal set; }

        // Where the phone sends this activity's result when it finishes: the activity that asked for it and its code.
        internal Activity ResultTo { get; set; }
        internal int RequestCode { get; set; } = -1;
        internal Result ResultCode { get; private set; } = Result.Canceled;
        internal Intent ResultData { get; private set; }
        internal ActivityState State { get; set; }

        // The options menu, made when the activity first resumes and again after InvalidateOptionsMenu.
        public IMenu OptionsMenu
        {
            get
            {
                if (_optionsMenu == null && State >= ActivityState.Started)
                {
                    var menu = new MenuBuilder(this) { ItemSelected = OnOptionsItemSelected };
                    if (OnCreateOptionsMenu(menu))
                    {
                        OnPrepareOptionsMenu(menu);
                    }
                    _optionsMenu = menu;
                }
                return _optionsMenu;
            }
        }

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById<T>(id);

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);

        public virtual void Finish() => Phone.Finish(this);

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode) => Phone.StartActivity(this, intent, this, requestCode);

        public virtual void StartActivityForResult(Type activityType, int requestCode) => StartActivityForResult(new Intent(this, activityType), requestCode);

        public void RunOnUiThread(Action action)
        {
            if (Phone.IsUiThread)
            {
                action();
            }
            else
            {
                Phone.Post(action);
            }
        }

        public void InvalidateOptionsMenu()
        {
            _optionsMenu = null;
            Phone.Post(() => _ = OptionsMenu);
        }

        /// <summary>
        /// Both arguments are ignored; on Android they set the animations for the switch between
        /// activities.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }

        /// <summary>
        /// These base hooks do nothing, and nothing checks that an override called them; Android
        /// throws SuperNotCalledException when an override of OnCreate, OnStart, OnResume, OnPause,
        /// OnStop or OnDestroy skips the base call.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void OnBackPressed() => Finish();

        // The phone drives the lifecycle through these.
        internal virtual void PerformCreate(Bundle savedInstanceState)
        {
            State = ActivityState.Created;
            OnCreate(savedInstanceState);
        }

        internal virtual void PerformStart()
        {
            State = ActivityState.Started;
            OnStart();
        }

        internal virtual void PerformResume()
        {
            State = ActivityState.Resumed;
            OnResume();
            if (_optionsMenu == null)
            {
                // As on Android, the options menu is made right after the activity first shows.
                Phone.Post(() => _ = OptionsMenu);
            }
        }

        internal virtual void PerformPause()
        {
            State = ActivityState.Started;
            OnPause();
        }

        internal virtual void PerformStop()
        {
            State = ActivityState.Stopped;
            OnStop();
        }

        internal virtual void PerformDestroy()
        {
            State = ActivityState.Destroyed;
            IsDestroyed = true;
            OnDestroy();
        }

        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }

    internal enum ActivityState
    {
        Initialized,
        Created,
        Stopped,
        Started,
        Resumed,
        Destroyed = -1
    }
}
