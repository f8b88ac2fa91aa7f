// Stand-in for Mono.Android: Android.Views.View, the base of every view, keeping its state in memory;
// the phone acts on it through PerformClick and PerformLongClick.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views.Animations;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public interface IViewParent
    {
    }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;
        private static int _lastGeneratedId;

        private IOnClickListener _onClickListener;
        private IOnLongClickListener _onLongClickListener;
        private ViewPropertyAnimator _animator;

        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        public int Id { get; set; } = NoId;
        public ViewStates Visibility { get; set; } = ViewStates.Visible;
        public bool Enabled { get; set; } = true;
        public bool Clickable { get; set; }
        public bool LongClickable { get; set; }
        public bool Focusable { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public float Alpha { get; set; } = 1;
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
        public float Rotation { get; set; }
        public IViewParent Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public Drawable Background { get; set; }
        public int BackgroundResourceId { get; private set; }
        public StatusBarVisibility SystemUiVisibility { get; set; }
        /// <summary>
        /// WindowToken is always null in this stub; Android gives a token once the view is attached
        /// to a window.
        /// </summary>
        public Android.OS.IBinder WindowToken => null;
        /// <summary>
        /// Width and Height are always 0 in this stub, as there is no layout pass; on Android they
        /// give the laid-out size.
        /// </summary>
        public int Width => 0;
        public int Height => 0;

        /// <summary>The layout_gravity of the view's layout element (a drawer's side).</summary>
        internal GravityFlags LayoutGravity { get; set; }

        public View RootView
        {
            get
            {
                var view = this;
                while (view.Parent is View parent)
                {
                    view = parent;
                }
                return view;
            }
        }

        public bool IsFocused => (RootView as Window.DecorViewLayout)?.Window.CurrentFocus == this;

        private EventHandler _click;

        // As in Xamarin, a Click handler is the view's click listener, so the view takes clicks.
        public event EventHandler Click
        {
            add
            {
                _click += value;
                Clickable = true;
            }
            remove => _click -= value;
        }

        /// <summary>
        /// Ids keep counting up without bound here; Android's GenerateViewId wraps so that its ids
        /// stay clear of resource ids.
        /// </summary>
        public static int GenerateViewId()
        {
            return Interlocked.Increment(ref _lastGeneratedId);
        }

        /// <summary>Gives the view the focus of its window (a tap into a field does this).</summary>
        public bool RequestFocus()
        {
            // Visibility and Enabled are not checked in this stub; Android refuses focus to a view
            // that is not visible or not enabled.
            if (RootView is not Window.DecorViewLayout decor || !Focusable)
            {
                return false;
            }
            decor.Window.CurrentFocus = this;
            return true;
        }

        public void ClearFocus()
        {
            if (IsFocused)
            {
                ((Window.DecorViewLayout)RootView).Window.CurrentFocus = null;
            }
        }

        public void SetOnClickListener(IOnClickListener listener)
        {
            _onClickListener = listener;
            Clickable = true;
        }

        public void SetOnLongClickListener(IOnLongClickListener listener)
        {
            _onLongClickListener = listener;
            LongClickable = true;
        }

        public virtual bool PerformClick()
        {
            var handled = _onClickListener != null || _click != null;
            _onClickListener?.OnClick(this);
            _click?.Invoke(this, EventArgs.Empty);
            return handled;
        }

        public bool PerformLongClick()
        {
            return _onLongClickListener?.OnLongClick(this) ?? false;
        }

        /// <summary>
        /// Nothing is played in this stub and the result is always true; Android returns false when
        /// the feedback was not performed.
        /// </summary>
        public bool PerformHapticFeedback(FeedbackConstants feedbackConstant, FeedbackFlags flags)
        {
            return true;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return FindViewById(id) as T;
        }

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return id == Id && id != NoId ? this : null;
        }

        public void SetBackgroundResource(int resid)
        {
            BackgroundResourceId = resid;
            Background = resid == 0 ? null : new Drawable { ResourceId = resid };
        }

        public void SetBackgroundColor(Color color)
        {
            BackgroundResourceId = 0;
            Background = new ColorDrawable(color);
        }

        /// <summary>
        /// Padding is dropped in this stub; Android stores it and uses it in layout.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public ViewPropertyAnimator Animate()
        {
            return _animator ??= new ViewPropertyAnimator(this);
        }

        public void StartAnimation(Animations.Animation animation)
        {
            animation.RunOn(this);
        }

        public bool Post(Action action)
        {
            StandIn.Phone.Post(action);
            return true;
        }

        /// <summary>Reads the attributes of the layout element the view is inflated from.</summary>
        internal virtual void Inflated(LayoutAttributes attributes)
        {
            if (attributes.Get("id") != null)
            {
                Id = attributes.GetResourceId("id");
            }
            switch (attributes.Get("visibility"))
            {
                case "invisible":
                    Visibility = ViewStates.Invisible;
                    break;
                case "gone":
                    Visibility = ViewStates.Gone;
                    break;
            }
            Enabled = attributes.GetBoolean("enabled", Enabled);
            LayoutGravity = attributes.Get("layout_gravity") switch
            {
                "start" => GravityFlags.Start,
                "left" => GravityFlags.Left,
                "end" => GravityFlags.End,
                "right" => GravityFlags.Right,
                _ => LayoutGravity
            };
            if (attributes.Get("background") is string background && background.StartsWith("@drawable/"))
            {
                SetBackgroundResource(attributes.GetResourceId("background"));
            }
        }

        public interface IOnClickListener
        {
            void OnClick(View v);
        }

        public interface IOnLongClickListener
        {
            bool OnLongClick(View v);
        }
    }

    public enum FeedbackConstants
    {
        VirtualKey = 1
    }

    [Flags]
    public enum FeedbackFlags
    {
        IgnoreGlobalSetting = 2
    }
}
