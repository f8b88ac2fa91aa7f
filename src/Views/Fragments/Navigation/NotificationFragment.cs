/*
 * Lets the user switch a daily check-in reminder on or off, pick its time of day, and create
 * custom notifications shown in a vertical list. The reminder time is kept in AppSettings as Unix
 * milliseconds and converted to local time for the label and the time picker. Picking a time
 * stores it and, if the switch is on, reschedules alerts through ReminderManager. Toggling the
 * switch saves its state and schedules or cancels the reminder. Listeners attached in
 * OnViewCreated are detached in OnDestroyView.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using AndroidX.RecyclerView.Widget;

using Google.Android.Material.Button;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.SwitchMaterial;
using Google.Android.Material.Snackbar;

using GenshinAssistant.Adapters.Recyclers;
using GenshinAssistant.Callbacks;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Notifications;
using GenshinAssistant.Services;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Input;
using GenshinAssistant.Views.Fragments.Navigation.Abstract;
using GenshinAssistant.Constants;

namespace GenshinAssistant.Views.Fragments.Navigation
{
    internal class NotificationFragment : BaseNavigationFragment, View.IOnClickListener,
        global::Android.Widget.CompoundButton.IOnCheckedChangeListener
    {
        private SwitchMaterial _switchDailyCheckIn;
        private ExtendedFloatingActionButton _buttonDailyCheckIn, _buttonCreate;
        private TextView _textviewDailyCheckInTime;
        private RecyclerView _recycler;
        private RecyclerNotificationAdapter _adapter;

        public static NotificationFragment CreateInstance()
        {
            return new NotificationFragment();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_navigation_notification, container, false);
            SetContentView(rootView, Resource.Id.container_base);

            rootView.FindViewById<TextView>(Resource.Id.textView_label_1).ToFont();
            rootView.FindViewById<TextView>(Resource.Id.textView_label_2).ToFont();
            _textviewDailyCheckInTime = rootView.FindViewById<TextView>(Resource.Id.textview_daily_checkin_time).ToFont();

            // The switch starts from the saved setting. Its listener is attached later in
            // OnViewCreated, so this initial SetChecked does not reach OnCheckedChanged.
            _switchDailyCheckIn = rootView.FindViewById<SwitchMaterial>(Resource.Id.switch_daily_checkin).SetChecked(AppSettings.IsUsingDailyCheckInAlarm());
            _buttonDailyCheckIn = rootView.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_daily_checkin).ToFont();
            _buttonCreate = rootView.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_create).ToFont();

            _recycler = rootView.FindViewById<RecyclerView>(Resource.Id.recycler);
            _recycler.SetRecyclerLayout(RecyclerLayout.Vertical, false);

            // The adapter is built over the reminder manager's custom notifications, and
            // NotifyDataSetChanged refreshes the list after one is added.
            _recycler.SetAdapter(_adapter = new RecyclerNotificationAdapter(ReminderManager.Reminders.CustomNotifications));

            return rootView;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Stored milliseconds are converted to local time so the label shows the hour the user
            // picked.
            SetDailyCheckInTimeLabel(DateTimeOffset.FromUnixTimeMilliseconds(AppSettings.GetDailyCheckInTime()).ToLocalTime());
            RegisterEvents();
        }

        private void RegisterEvents()
        {
            _switchDailyCheckIn.SetOnCheckedChangeListener(this);
            _buttonDailyCheckIn.SetOnClickListener(this);
            _buttonCreate.SetOnClickListener(this);

            _adapter.ItemClick += Adapter_OnItemClick;
            _adapter.SetTime += Adapter_OnSetTime;
            // The floating button is shown only while the list is idle and hidden during
            // scrolling.
            _recycler.AddOnScrollListener(new RecyclerScrollChangedCallback(state =>
            {
                if (state == RecyclerScrollChangedCallback.RecyclerScrollState.Idle) _fab.Show();
                else _fab.Hide();
            }));
        }

        private void UnregisterEvents()
        {
            _switchDailyCheckIn.SetOnCheckedChangeListener(null);
            _buttonDailyCheckIn.SetOnClickListener(null);
            _buttonCreate.SetOnClickListener(null);

            _adapter.ItemClick -= Adapter_OnItemClick;
            _adapter.SetTime -= Adapter_OnSetTime;
            // Clearing all scroll listeners is how the anonymous callback above is removed, since
            // no reference to it is kept.
            _recycler.ClearOnScrollListeners();
        }

        private void Adapter_OnItemClick(int obj)
        {
        }

        private void Adapter_OnSetTime(int obj)
        {
            
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            switch(view.Id)
            {
                case Resource.Id.button_create:
                    ButtonCreateNotification_OnClick();
                    break;

                case Resource.Id.button_daily_checkin:
                    ButtonDailyCheckIn_OnClick();
                    break;
            }
        }

        private void SetDailyCheckInTimeLabel(DateTimeOffset datetimeOffset)
        {
            // Zero-padded 24-hour format, so 7:05 shows as "07:05".
            _textviewDailyCheckInTime.SetText($"{datetimeOffset.Hour:00}:{datetimeOffset.Minute:00}");
        }

        /// <summary>
        /// Opens an input dialog for a new empty notification. On confirm the notification is
        /// added, persisted and the list refreshed; exit unhooks both handlers and dismisses the
        /// dialog.
        /// </summary>
        private void ButtonCreateNotification_OnClick()
        {
            var dialog = NotificationDialog.CreateInstance(new CustomNotification());

            void confirm(CustomNotification customNotification)
            {
                dialog.InvokeOnExit();
                ReminderManager.AddCustomNotification(customNotification);
                ReminderManager.SaveChanges();
                _adapter.NotifyDataSetChanged();
            }

            void exit()
            {
                dialog.Confirm -= confirm;
                dialog.Exit -= exit;

                dialog.DismissAllowingStateLoss();
            }

            dialog.Confirm += confirm;
            dialog.Exit += exit;

            dialog.Show(Activity);
        }

        private void ButtonDailyCheckIn_OnClick()
        {
            // The picker opens at the currently saved local time, in 24-hour mode.
            var offset = DateTimeOffset.FromUnixTimeMilliseconds(AppSettings.GetDailyCheckInTime()).ToLocalTime();

            var dialog = new TimePickerDialog(
                new ContextThemeWrapper(Activity, Resource.Style.Theme_Picker),
                OnTimeSet,
                offset.Hour, offset.Minute, is24HourView: true);

            // An AlertDialog's buttons exist only after Show, so the title and button colours are
            // set afterwards.
            dialog.Show();
            dialog.SetTitle("Set Time");
            dialog.GetButton((int)DialogButtonType.Positive).SetTextColor(App.GetColorCompat(Resource.Color.primary500));
            dialog.GetButton((int)DialogButtonType.Negative).SetTextColor(App.GetColorCompat(Resource.Color.primary500));
        }

        public void OnTimeSet(object sender, TimePickerDialog.TimeSetEventArgs args)
        {
            // Builds today's date with the picked hour and minute and zeroed seconds. The DateTime
            // has unspecified kind, so DateTimeOffset applies the local offset. Picking 08:30
            // stores today at 08:30 local time as Unix milliseconds.
            var time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                args.HourOfDay, args.Minute, 0);

            var offset = new DateTimeOffset(time);

            AppSettings.SetDailyCheckInTime(offset.ToUnixTimeMilliseconds());
            AppSettings.SaveChanges();

            // Alerts are rescheduled only when the reminder is enabled; otherwise only the new
            // time is saved.
            if (_switchDailyCheckIn.Checked)
            {
                ReminderManager.SetupDailyCheckInAlerts();
            }

            SetDailyCheckInTimeLabel(offset);

            System.Console.WriteLine($"Alarm time set from Notification Fragment: {offset.ToUnixTimeMilliseconds()}");

            Snackbar.Make(View, $"Daily Check-in Reminder set for {offset.Hour:00}:{offset.Minute:00}", Snackbar.LengthShort)
                .Show();
        }

        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            buttonView.HapticFeedback();
            switch(buttonView.Id)
            {
                case Resource.Id.switch_daily_checkin:
                    AppSettings.SetDailyCheckInEnabled(isChecked);
                    break;

                // Other switches return early, skipping the save and any alarm changes.
                default:
                    return;
            }

            AppSettings.SaveChanges();

            // Turning on schedules the daily alerts from the saved time. Turning off cancels the
            // reminder registered under the daily check-in request code.
            if(isChecked)
            {
                ReminderManager.SetupDailyCheckInAlerts();
            }
            else
            {
                ReminderManager.CancelReminder(RequestCodes.DAILY_CHECK_IN);
            }
        }

        public override void OnDestroyView()
        {
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
