/*
 * Helpers for view animation: XML slide animations loaded from resources with a caller-set
 * duration and start offset, property-animator fades and scale changes, and layout-change
 * transitions. The fade methods post their work through Xamarin.Essentials MainThread, so they can
 * be called from any thread. The slide methods start the animation directly on the calling thread.
 * SlideUpAsync and SlideDownAsync return a task that finishes on the animation's end event. Each
 * call overwrites one static completion source, but the end handler captures its own local copy.
 */
using Android.Animation;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace GenshinAssistant.Extensions
{
    internal static class ViewAnimationExtensions
    {
        /// <summary>
        /// On API 16 (JellyBean) or higher, reuses or creates the layout's transition and enables
        /// the Changing type, which animates children when sibling bounds change. On older versions
        /// the layout is returned unchanged.
        /// </summary>
        public static LinearLayout SetAnimateLayoutChanges(this LinearLayout layout)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {
                var transition = layout.LayoutTransition ?? (layout.LayoutTransition = new LayoutTransition());
                transition.EnableTransitionType(LayoutTransitionType.Changing);
                layout.LayoutTransition = transition;
            }
            return layout;
        }
        /// <summary>
        /// The start offset delays the animation, and the duration overrides whatever duration the
        /// animation resource defines.
        /// </summary>
        public static void SlideFromLeft(this View view, Android.Content.Context context, long duration = 300, long delay = 0)
        {
            Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.from_left);
            animation.StartOffset = delay;
            animation.Duration = duration;
            view.StartAnimation(animation);
        }
        public static void SlideFromRight(this View view, Android.Content.Context context, long duration = 300, long delay = 0)
        {
            Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.from_right);
            animation.StartOffset = delay;
            animation.Duration = duration;
            view.StartAnimation(animation);
        }
        /// <summary>
        /// Alpha is set to 0 before the view is made visible, so it never shows at its old opacity
        /// before the fade starts.
        /// </summary>
        public static void FadeIn(this View view, long duration = 300, long delay = 0, ViewStates invisible = ViewStates.Gone)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                view.Alpha = 0;
                view.SetVisible(true, invisible);
                view.Animate().Alpha(1).SetDuration(duration).SetStartDelay(delay).Start();
            });
        }
        /// <summary>
        /// The view ends at alpha 0 with its visibility untouched. endAction runs from the
        /// animator's end runnable on the main thread.
        /// </summary>
        public static void FadeOut(this View view, long duration = 300, long delay = 0, Action endAction = null)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                view.Animate().Alpha(0)
                    .SetDuration(duration)
                    .SetStartDelay(delay)
                    .WithEndAction(new Java.Lang.Runnable(() =>
                    {
                        if (view != null)
                        {
                            endAction?.Invoke();
                        }
                    }))
                    .Start();
            });
        }
        public static void SlideUp(this View view, Android.Content.Context context, long duration = 300, long delay = 0)
        {
            Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.from_bottom_cubic);
            animation.StartOffset = delay;
            animation.Duration = duration;
            view.StartAnimation(animation);
        }
        public static void SlideDown(this View view, Android.Content.Context context, long duration = 300, long delay = 0)
        {
            Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.to_bottom_cubic);
            animation.StartOffset = delay;
            animation.Duration = duration;
            view.StartAnimation(animation);
        }
        private static TaskCompletionSource<bool> SlideCompletionSource { get; set; }
        /// <summary>
        /// The AnimationEnd lambda completes the local source rather than the static property, so
        /// overlapping calls each finish their own task. TrySetResult keeps a repeated end event
        /// from throwing.
        /// </summary>
        public static Task SlideUpAsync(this View view, Android.Content.Context context, long duration = 300, long delay = 0)
        {
            var source = SlideCompletionSource = new TaskCompletionSource<bool>();
            Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.from_bottom_cubic);
            animation.StartOffset = delay;
            animation.Duration = duration;
            animation.AnimationEnd += (s, e) => source.TrySetResult(true);
            view.StartAnimation(animation);
            return SlideCompletionSource.Task;
        }
        public static Task SlideDownAsync(this View view, Android.Content.Context context, long duration = 300, long delay = 0)
        {
            var source = SlideCompletionSource = new TaskCompletionSource<bool>();
            Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.to_bottom_cubic);
            animation.StartOffset = delay;
            animation.Duration = duration;
            animation.AnimationEnd += (s, e) => source.TrySetResult(true);
            view.StartAnimation(animation);
            return SlideCompletionSource.Task;
        }
        private static void Slide_AnimationEnd(object sender, Animation.AnimationEndEventArgs e)
        {
            e.Animation.AnimationEnd -= Slide_AnimationEnd;
            SlideCompletionSource?.SetResult(true);
        }
        /// <summary>
        /// Does nothing when predicate is false, so callers can animate conditionally without
        /// branching.
        /// </summary>
        public static void SlideUpIf(this View view, Android.Content.Context context, bool predicate, long duration = 300, long delay = 0)
        {
            if (!predicate)
            {
                return;
            }
            Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.from_bottom_cubic);
            animation.StartOffset = delay;
            animation.Duration = duration;
            view.StartAnimation(animation);
        }
        public static void SlideDownIf(this View view, Android.Content.Context context, bool predicate, long duration = 300, long delay = 0)
        {
            if (!predicate)
            {
                return;
            }
            Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.to_bottom_cubic);
            animation.StartOffset = delay;
            animation.Duration = duration;
            view.StartAnimation(animation);
        }
        /// <summary>
        /// Every non-null view whose ScaleX is not 1 is animated back to 1 over 100 ms, and then
        /// the view at position is enlarged. With the default value 0.5 that view reaches 1.5
        /// scale. position must be a valid index, or views[position] throws.
        /// </summary>
        public static void ExpandView(this List<View> views, int position, float value = 0.5f)
        {
            views.ForEach(x =>
            {
                if (x != null && x.ScaleX != 1f)
                {
                    x.Animate()
                    .ScaleX(1f)
                    .ScaleY(1f)
                    .SetDuration(100)
                    .Start();
                }
            });
            ExpandView(views[position], value);
        }
        /// <summary>
        /// Restores all enlarged views without enlarging any, the same reset ExpandView performs
        /// first.
        /// </summary>
        public static void ClearExpandView(this List<View> views)
        {
            views.ForEach(x =>
            {
                if (x != null && x.ScaleX != 1f)
                {
                    x.Animate()
                    .ScaleX(1f)
                    .ScaleY(1f)
                    .SetDuration(100)
                    .Start();
                }
            });
        }
        /// <summary>
        /// value is added to 1, so 0.5 scales to 150% and a negative value shrinks the view. A null
        /// view is ignored.
        /// </summary>
        public static void ExpandView(this View view, float value)
        {
            if (view != null)
            {
                view.Animate()
                .ScaleX(1f + value)
                .ScaleY(1f + value)
                .SetDuration(100)
                .Start();
            }
        }
    }
}
