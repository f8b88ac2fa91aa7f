/*
 * Lists custom notifications with a title, message, icon, alarm time and enabled switch. A tap on
 * the time button raises SetTime with the item's position, and any other click goes through the
 * base holder and raises ItemClick. Both events are read when a click happens, not when the holder
 * is built, so handlers added later still receive clicks.
 */
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Notifications;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters.Recyclers
{
    internal class RecyclerNotificationAdapter : RecyclerView.Adapter
    {
        private readonly List<CustomNotification> _items;

        public override int ItemCount => _items.Count;
        public event Action<int> ItemClick;
        public event Action<int> SetTime;

        public RecyclerNotificationAdapter(List<CustomNotification> items) => _items = items;

        public override RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            Android.Views.View itemView = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.custom_notification_item_display, parent, false);
            // The lambdas read the events on each click, so subscribers attached after holders
            // exist are still reached; passing the event's current delegate instead would fix
            // whatever handlers were present at creation.
            return new RecyclerViewHolder(itemView, (position) => ItemClick?.Invoke(position), (position) => SetTime?.Invoke(position));
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            CustomNotification notification = _items[position];
            ((RecyclerViewHolder)holder).BindViewHolder(notification);
        }

        private class RecyclerViewHolder : Abstract.BaseViewHolder
        {
            public TextView TextView_Title { get; }
            public TextView TextView_Message { get; }
            public ImageView ImageView_Icon { get; }
            public Google.Android.Material.FloatingActionButton.ExtendedFloatingActionButton Button_Time { get; }
            public Google.Android.Material.SwitchMaterial.SwitchMaterial Switch_Enabled { get; }
            private Action<int> OnSetTimeCallback { get; }

            /// <summary>
            /// Long clicks are passed to the base holder as null, and the set-time callback is kept
            /// here for OnClick.
            /// </summary>
            public RecyclerViewHolder(Android.Views.View view, Action<int> onItemClick, Action<int> onSetTime) : base(view, onItemClick, null)
            {
                TextView_Title = view.FindViewById<TextView>(Resource.Id.tvTitle).ToFont();
                TextView_Message = view.FindViewById<TextView>(Resource.Id.tvMessage).ToFont();
                ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.icon);
                Button_Time = view.FindViewById<Google.Android.Material.FloatingActionButton.ExtendedFloatingActionButton>(Resource.Id.timebutton).ToFont();
                Switch_Enabled = view.FindViewById<Google.Android.Material.SwitchMaterial.SwitchMaterial>(Resource.Id.switch_notification_enabled);
                TextView remainingtime = view.FindViewById<TextView>(Resource.Id.tvRemainingTime);
                // The remaining-time text is hidden for every item in this list.
                remainingtime.SetVisible(false);
                OnSetTimeCallback = onSetTime;
            }
            public void BindViewHolder(CustomNotification notification)
            {
                TextView_Title.SetText(notification.Title);
                TextView_Message.SetText(notification.Message);
                ImageView_Icon.SetImageResized(notification.IconHolder.Icon, Resource.Dimension.abalance_icon_small_size);
                // The alarm is stored as Unix milliseconds and shown in the device's local time
                // zone as a two-digit 24-hour time, so 9:05 in the evening becomes "21:05".
                DateTimeOffset date = DateTimeOffset.FromUnixTimeMilliseconds(notification.AlarmTimeUnix).ToLocalTime();
                Button_Time.SetText($"{date.Hour:00}:{date.Minute:00}");
                Switch_Enabled.SetChecked(notification.IsEnabled);
            }
            /// <summary>
            /// When a click on the time button reaches this handler, it gives haptic feedback and
            /// raises SetTime with the absolute adapter position; clicks on other views fall back
            /// to the base click handling.
            /// </summary>
            public override void OnClick(Android.Views.View view)
            {
                if (view.Id == Resource.Id.timebutton)
                {
                    view.HapticFeedback();
                    OnSetTimeCallback?.Invoke(AbsoluteAdapterPosition);
                }
                else base.OnClick(view);
            }
        }
    }
}
