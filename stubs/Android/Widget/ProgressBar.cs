// Stand-in for Mono.Android: Android.Widget.ProgressBar and NumberPicker, keeping their values.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class ProgressBar : View
    {
        private int _progress;

        public ProgressBar(Context context) : base(context)
        {
        }

        /// <summary>
        /// Setting Max below the current progress leaves Progress as it is in this stub; Android
        /// lowers the progress to the new max.
        /// </summary>
        public int Max { get; set; } = 100;
        public int Min { get; set; }

        public int Progress
        {
            get => _progress;
            set => _progress = Math.Clamp(value, Min, Math.Max(Min, Max));
        }

        public void SetProgress(int progress, bool animate)
        {
            // The animate flag is ignored, so the progress jumps at once.
            Progress = progress;
        }

        internal override void Inflated(LayoutAttributes attributes)
        {
            base.Inflated(attributes);
            Max = int.TryParse(attributes.Get("max"), out var max) ? max : Max;
        }
    }

    public class NumberPicker : LinearLayout
    {
        private int _value;

        public NumberPicker(Context context) : base(context)
        {
        }

        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public string[] DisplayedValues { get; private set; }

        public int Value
        {
            get => Math.Clamp(_value, MinValue, Math.Max(MinValue, MaxValue));
            set => _value = value;
        }

        public event EventHandler<ValueChangeEventArgs> ValueChanged;

        public void SetDisplayedValues(string[] displayedValues)
        {
            DisplayedValues = displayedValues;
        }

        /// <summary>Turns the wheel to a value, as the phone's user does; the listeners hear of the change.</summary>
        public void Pick(int value)
        {
            var old = Value;
            Value = value;
            if (Value != old)
            {
                ValueChanged?.Invoke(this, new ValueChangeEventArgs(old, Value));
            }
        }

        public class ValueChangeEventArgs : EventArgs
        {
            public ValueChangeEventArgs(int oldVal, int newVal)
            {
                OldVal = oldVal;
                NewVal = newVal;
            }

            public int OldVal { get; }
            public int NewVal { get; }
        }
    }
}
