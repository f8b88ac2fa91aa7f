// Stand-in for Mono.Android: Android.Views.Animations (Animation, AnimationUtils); a view animation ends as soon as
// it starts.
using Android.Content;

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object
    {
        public long StartOffset { get; set; }
        public long Duration { get; set; }

        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        internal void RunOn(View view)
        {
            AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
        }

        public class AnimationEndEventArgs : EventArgs
        {
            public AnimationEndEventArgs(Animation animation)
            {
                Animation = animation;
            }

            public Animation Animation { get; }
        }
    }

    public static class AnimationUtils
    {
        public static Animation LoadAnimation(Context context, int id)
        {
            // The id is ignored, unlike Android, which parses the anim resource and throws
            // NotFoundException for an unknown id.
            return new Animation();
        }
    }
}
