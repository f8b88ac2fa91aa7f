/*
 * Lists saved map snapshots by description and save time, and raises ItemClick or Delete with the
 * snapshot that a row refers to. Each holder reports clicks using the name text it currently
 * shows. The adapter maps that text back to a snapshot in its list. Click handlers are attached
 * once when a holder is created, and DisposeAdapter detaches them from every holder created so
 * far.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Persistance;
using System;
using System.Collections.Generic;
using System.Linq;
using AView = Android.Views.View;

namespace GenshinAssistant.Adapters.Recyclers {
    internal class RecyclerMapSnapshotsAdapter : RecyclerView.Adapter {
        public override int ItemCount => _items.Count;

        public event Action<MapSnapshot> ItemClick;
        public event Action<MapSnapshot, int> Delete;

        /// <summary>
        /// The caller's list object itself is stored, so later changes the caller makes to it show
        /// up in ItemCount and in binding.
        /// </summary>
        private readonly List<MapSnapshot> _items;
        private readonly List<RecyclerViewHolder> _viewHolders;

        public RecyclerMapSnapshotsAdapter(List<MapSnapshot> items) {
            _items = items;
            _viewHolders = new List<RecyclerViewHolder>();
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
            var recyclerCallbacks = new RecyclerCallbacks() {
                OnItemClick = new Action<string>((name) => { ItemClick?.Invoke(_items.FirstOrDefault(x => x.Description == name)); }),
                OnDelete = new Action<string, int>((name, position) => { Delete?.Invoke(_items.FirstOrDefault(x => x.Description == name), position); }),
            };

            var viewHolder = new RecyclerViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_item_maplog, parent, false), recyclerCallbacks);

            if (_viewHolders.DoesNotContain(viewHolder)) {
                // Events are subscribed once here rather than on bind, so a recycled holder does
                // not stack duplicate handlers.
                viewHolder.RegisterEvents();
                _viewHolders.Add(viewHolder);
            }

            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position) {
            var recyclerViewHolder = viewHolder as RecyclerViewHolder;
            // The index comes from the holder's absolute adapter position rather than from the
            // position argument.
            var item = _items[recyclerViewHolder.AbsoluteAdapterPosition];

            recyclerViewHolder.TextView_Name.SetText(item.Description);
            // Shows the day, abbreviated month and four-digit year, then "@" and the
            // culture-dependent long time string.
            recyclerViewHolder.TextView_Date.SetText($"{item.TimeOfSave:dd-MMM-yyyy} @ {item.TimeOfSave.ToLongTimeString()}");
        }

        public void DisposeAdapter() {
            _viewHolders.ForEach(x => x.UnregisterEvents());
        }

        private class RecyclerViewHolder : RecyclerView.ViewHolder {
            private readonly RecyclerCallbacks _callbacks;

            public TextView TextView_Name { get; }
            public TextView TextView_Date { get; }
            public AView Button_Delete {  get; }

            public RecyclerViewHolder(AView view, RecyclerCallbacks callbacks) : base(view) {
                _callbacks = callbacks;

                TextView_Name = view.FindViewById<TextView>(Resource.Id.textview_maplog_name).ToFont();
                TextView_Date = view.FindViewById<TextView>(Resource.Id.textview_maplog_timestamp).ToFont();
                Button_Delete = view.FindViewById<AView>(Resource.Id.button_maplog_deleteitem);
            }

            public void RegisterEvents() {
                ItemView.Click += ItemView_Click;
                Button_Delete.Click += Button_Delete_Click;
            }

            public void UnregisterEvents() {
                ItemView.Click -= ItemView_Click;
                Button_Delete.Click -= Button_Delete_Click;
            }

            private void ItemView_Click(object sender, EventArgs e) {
                if (sender is AView view) {
                    view.HapticFeedback();
                }
                _callbacks.OnItemClick?.Invoke(TextView_Name.Text);
            }

            private void Button_Delete_Click(object sender, EventArgs e) {
                if (sender is AView view) {
                    view.HapticFeedback();
                }
                // The position is read at click time, so it reflects where the row is now rather
                // than where it was when bound.
                _callbacks.OnDelete?.Invoke(TextView_Name.Text, AbsoluteAdapterPosition);
            }
        }

        private class RecyclerCallbacks {
            /// <summary>
            /// These properties are init-only, so the callbacks are fixed once the object
            /// initializer in OnCreateViewHolder has run.
            /// </summary>
            public Action<string> OnItemClick { get; init; }
            public Action<string, int> OnDelete { get; init; }
        }
    }
}
