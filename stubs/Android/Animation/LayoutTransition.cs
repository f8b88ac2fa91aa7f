// Stand-in for Mono.Android: Android.Animation (LayoutTransition, ValueAnimator, ObjectAnimator,
// PropertyValuesHolder); an animation ends as soon as it starts, leaving its end values on the target.
namespace Android.Animation
{
    /// <summary>
    /// Animators here take no time, and LayoutTransition animates nothing.
    /// </summary>
    public enum LayoutTransitionType
    {
        Changing = 4
    }

    public class LayoutTransition : Java.Lang.Object
    {
        public void EnableTransitionType(LayoutTransitionType transitionType)
        {
        }
    }
}

namespace Android.Animation
{
    public enum ValueAnimatorRepeatMode
    {
        Restart = 1,
        Reverse = 2
    }

    public class ValueAnimator : Java.Lang.Object
    {
        public const int Infinite = -1;

        public long Duration { get; private set; }
        public int RepeatCount { get; set; }
        public ValueAnimatorRepeatMode RepeatMode { get; set; } = ValueAnimatorRepeatMode.Restart;
        public bool IsRunning { get; private set; }
        public bool IsPaused { get; private set; }

        public virtual ValueAnimator SetDuration(long duration)
        {
            Duration = duration;
            return this;
        }

        /// <summary>A finite animation ends at once; a repeating one runs until it is ended or cancelled.</summary>
        public void Start()
        {
            IsPaused = false;
            IsRunning = RepeatCount == Infinite;
            if (!IsRunning)
            {
                Finish();
            }
        }

        public void Pause()
        {
            IsPaused = IsRunning;
        }

        public void Resume()
        {
            IsPaused = false;
        }

        public void End()
        {
            // Android's End on an animator that is not yet running still jumps it to its end
            // values; this stub sets them only for a running, repeating animator.
            if (IsRunning)
            {
                Finish();
            }
            IsRunning = false;
            IsPaused = false;
        }

        public void Cancel()
        {
            IsRunning = false;
            IsPaused = false;
        }

        internal virtual void Finish()
        {
        }
    }

    public class ObjectAnimator : ValueAnimator
    {
        private PropertyValuesHolder[] _values;

        public Java.Lang.Object Target { get; private set; }

        public static ObjectAnimator OfPropertyValuesHolder(Java.Lang.Object target, params PropertyValuesHolder[] values)
        {
            return new ObjectAnimator { Target = target, _values = values };
        }

        public override ObjectAnimator SetDuration(long duration)
        {
            base.SetDuration(duration);
            return this;
        }

        /// <summary>Leaves the target at the end values (the start values after an even count of reversals).</summary>
        internal override void Finish()
        {
            if (RepeatMode == ValueAnimatorRepeatMode.Reverse && RepeatCount % 2 == 1)
            {
                return;
            }
            foreach (var holder in _values)
            {
                // Sets a C# property named from PropertyName with its first letter upper-cased,
                // not through a setter method as Android does.
                var property = Target.GetType().GetProperty(char.ToUpperInvariant(holder.PropertyName[0]) + holder.PropertyName.Substring(1));
                property?.SetValue(Target, holder.Values[^1]);
            }
        }
    }

    public class PropertyValuesHolder : Java.Lang.Object
    {
        private PropertyValuesHolder(string propertyName, float[] values)
        {
            PropertyName = propertyName;
            Values = values;
        }

        public string PropertyName { get; }
        internal float[] Values { get; }

        public static PropertyValuesHolder OfFloat(string propertyName, params float[] values)
        {
            return new PropertyValuesHolder(propertyName, values);
        }
    }
}
