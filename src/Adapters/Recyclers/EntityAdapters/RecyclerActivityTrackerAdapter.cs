/*
 * Shows one row per activity in a filtered list, each with a status line that a countdown timer
 * can drive. Creating a holder records it in the adapter's list. Binding fills the icon and text,
 * then asks the shared tracker system whether the activity is tracked. That answer decides between
 * a running countdown and a plain "Available" status. DestroyViewHolders reaches every recorded
 * holder and cancels its timer, so no countdown keeps writing to rows that are no longer shown.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Activities;
using GenshinAssistant.Extensions;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Adapters.Recyclers.Abstract;
using GenshinAssistant.Enums;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Singletons;
using GenshinAssistant.Timers;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters.Recyclers.EntityAdapters {
    internal class RecyclerActivityTrackerAdapter : BaseRecyclerAdapter<GameActivity> {
        /// <summary>
        /// Rows and the item count both come from the filtered list, so a filter change alters them
        /// together.
        /// </summary>
        public override List<GameActivity> BindingList => FilterableList;

        public override int ItemCount => BindingList.Count;
        /// <summary>
        /// Every holder this adapter has created, kept so DestroyViewHolders can reach their
        /// timers; the shown code only adds to this list and never removes from it.
        /// </summary>
        private List<RecyclerViewHolder> ViewHolders { get; }

        public RecyclerActivityTrackerAdapter(List<GameActivity> referenceList, RecyclerLayout layout) : base(referenceList, layout) {
            ViewHolders = new List<RecyclerViewHolder>();
        }

        public override RecyclerView.ViewHolder CreateViewHolder(View view, ViewGroup parent) {
            var viewHolder = new RecyclerViewHolder(view, new Action<int>(x => InvokeItemClick(x)), new Action<int>(x => InvokeItemLongClick(x)));

            if (ViewHolders.DoesNotContain(viewHolder)) {
                ViewHolders.Add(viewHolder);
            }

            return viewHolder;
        }

        public override void BindViewHolder(RecyclerView.ViewHolder holder, GameActivity activity) {
            (holder as RecyclerViewHolder).BindViewHolder(activity);
        }

        public override int GetItemLayout() {
            return Resource.Layout.layout_item_activity;
        }

        public void DestroyViewHolders() {
            // The null-conditional call skips null entries, and Destroy also clears each holder's
            // timer reference.
            ViewHolders.ForEach(x => x?.Destroy());
        }

        private class RecyclerViewHolder : BaseViewHolder {
            public View Button_Icon { get; }
            public ImageView ImageView_Icon { get; }

            public TextView TextView_Activity { get; }
            public TextView TextView_ActivityDetail { get; }

            public TextView TextView_Status { get; }
            public ProgressBar Progress { get; }
            /// <summary>
            /// Set only by UpdateReset and cleared by Destroy; UpdateReset cancels the current
            /// timer before replacing it, so a holder never loses track of a timer that is still
            /// running.
            /// </summary>
            public CountDownTimer ResetTimer { get; private set; }

            public RecyclerViewHolder(View view, Action<int> onItemClick, Action<int> onItemLongClick) : base(view, onItemClick, onItemLongClick) {
                Button_Icon = view.FindViewById<View>(Resource.Id.view_activity_item_button);
                ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_activity_item_icon);

                TextView_Activity = view.FindViewById<TextView>(Resource.Id.textview_activity_item_activity).ToFont();
                TextView_ActivityDetail = view.FindViewById<TextView>(Resource.Id.textview_activity_item_activitydetail).ToFont();

                TextView_Status = view.FindViewById<TextView>(Resource.Id.textview_activity_item_status).ToFont();

                Progress = view.FindViewById<ProgressBar>(Resource.Id.progressBar_activity);
            }

            public void BindViewHolder(GameActivity activity) {
                ImageView_Icon.SetImageResized(activity.Icon);
                TextView_Activity.SetText(activity.Category);
                TextView_ActivityDetail.SetText(activity.Activity);

                // Status is refreshed on every bind because the same holder is reused for
                // different activities.
                UpdateReset(activity);
            }

            public void UpdateReset(GameActivity activity) {
                var tracker = Singleton<TrackerSystem>.Instance.GetActivityTracker(activity);
                var isTracking = tracker.IsTracking();

                if (isTracking) {
                    // Holders are recycled, so without this cancel a timer started for the
                    // previous activity would keep overwriting this row's status text.
                    ResetTimer?.Cancel();

                    ResetTimer = new GenshinAssistant.Timers.ResetTimer(tracker.GetRemainingTimeUnix(),
                        new Action<long>(x => {
                            var remaining = TimeSpan.FromMilliseconds(x).ToRemainingTimeString();
                            TextView_Status.SetText($"Resetting in {remaining}");
                            TextView_Status.SetTextColor(Android.Graphics.Color.IndianRed);
                        }),
                        new Action(() => {
                            TextView_Status.SetText("Available");
                            TextView_Status.SetTextColor(Android.Graphics.Color.Green);
                            Progress.SetVisible(false, ViewStates.Invisible);
                        }));

                    ResetTimer.Start();
                }
                else {
                    ResetTimer?.Cancel();

                    TextView_Status.SetText("Available");
                    TextView_Status.SetTextColor(Android.Graphics.Color.Green);
                }

                // The progress bar is visible only while tracking; the hidden state passed is
                // Invisible, which in Android keeps the view's layout space, unlike Gone.
                Progress.SetVisible(isTracking, ViewStates.Invisible);
            }

            public void Destroy() {
                ResetTimer?.Cancel();
                ResetTimer = null;
            }
        }
    }
}
