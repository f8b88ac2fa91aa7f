// Stand-in for Mono.Android: Android.App.TimePickerDialog: an hour and a minute picker with Cancel and OK buttons
// (framework ids hour, minute, button2, button1).
using Android.Content;
using Android.Widget;

namespace Android.App
{
    public class TimePickerDialog : Dialog
    {
        private readonly NumberPicker _hour;
        private readonly NumberPicker _minute;
        private readonly Button _positive;
        private readonly Button _negative;

        public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView)
            : base(context)
        {
            // is24HourView is ignored, so the hour picker always runs from 0 to 23. Android shows
            // a 12-hour picker with AM and PM when that argument is false.
            _hour = new NumberPicker(context) { Id = Android.Resource.Id.Hour, MinValue = 0, MaxValue = 23, Value = hourOfDay };
            _minute = new NumberPicker(context) { Id = Android.Resource.Id.Minute, MinValue = 0, MaxValue = 59, Value = minute };
            _negative = new Button(context) { Id = Android.Resource.Id.Button2, Text = "Cancel" };
            _positive = new Button(context) { Id = Android.Resource.Id.Button1, Text = "OK" };
            _negative.Click += (s, e) => Cancel();
            _positive.Click += (s, e) =>
            {
                callBack?.Invoke(this, new TimeSetEventArgs(_hour.Value, _minute.Value));
                Dismiss();
            };
            var layout = new LinearLayout(context);
            layout.AddView(_hour);
            layout.AddView(_minute);
            layout.AddView(_negative);
            layout.AddView(_positive);
            SetContentView(layout);
        }

        public Button GetButton(int whichButton) => (DialogButtonType)whichButton switch
        {
            DialogButtonType.Positive => _positive,
            DialogButtonType.Negative => _negative,
            _ => null
        };

        public class TimeSetEventArgs : EventArgs
        {
            public TimeSetEventArgs(int hourOfDay, int minute)
            {
                HourOfDay = hourOfDay;
                Minute = minute;
            }

            public int HourOfDay { get; }
            public int Minute { get; }
        }
    }
}
