/*
 * Adapter for a party of Character items shown with the simple icon layout, reorderable by
 * horizontal dragging. It implements IMovableAdapter. A long press raises DragStarted and toggles
 * IsLongPressDragEnabled, OnMove reorders the list and animates the move, and ClearView raises
 * DragStopped. A tap raises ItemClick with the adapter position. The list passed in is used
 * directly rather than copied, so reordering changes the caller's list.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using AViews = Android.Views;
using AView = Android.Views.View;

namespace GenshinAssistant.Adapters.Recyclers.Abstract
{
    internal class RecyclerPartyAdapter : RecyclerView.Adapter, IMovableAdapter
    {
        /// <summary>
        /// This is the caller's list itself, so swaps made in OnMove are visible to whoever else
        /// holds it.
        /// </summary>
        private readonly List<Character> _items;

        public event Action<int> ItemClick;
        public event Action DragStarted;
        public event Action DragStopped;

        public override int ItemCount => _items.Count;

        /// <summary>
        /// Nothing in this class sets this, so it stays false.
        /// </summary>
        public bool IsItemViewSwipeEnabled { get; private set; }
        public bool IsLongPressDragEnabled { get; private set; }

        public ItemManager ItemManager { get; }

        public RecyclerPartyAdapter(List<Character> referenceList)
        {
            _items = referenceList;
            // Built with this adapter as its source.
            ItemManager = new ItemManager(this, false, true);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_recycler_simple_icon, parent, false);
            return new RecyclerViewHolder(view, InvokeItemClick, InvokeItemLongClick);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Uses the position argument directly, unlike the base adapters, which read the
            // holder's absolute position.
            var character = _items[position];
            (holder as RecyclerViewHolder)?.BindViewHolder(character);
        }

        private void InvokeItemClick(int adapterPosition)
        {
            ItemClick?.Invoke(adapterPosition);
        }

        /// <summary>
        /// A long press never raises ItemClick. It announces the drag and flips the flag, so a
        /// second long press switches dragging off again.
        /// </summary>
        private void InvokeItemLongClick(int adapterPosition)
        {
            DragStarted?.Invoke();
            IsLongPressDragEnabled = !IsLongPressDragEnabled;
        }

        public Character GetItem(int position)
        {
            return _items[position];
        }


        /// <summary>
        /// Only left and right drags are allowed. GetSwipeFlags returns 0, so no swipe direction is
        /// enabled.
        /// </summary>
        public int GetDragFlags()
        {
            return ItemTouchHelper.Left | ItemTouchHelper.Right;
        }

        public int GetSwipeFlags()
        {
            return 0;
        }

        /// <summary>
        /// Moves the dragged item by a chain of adjacent swaps so the items in between shift by one
        /// place. For example, dragging from 0 to 3 on [A,B,C,D] swaps (0,1), then (1,2), then
        /// (2,3), giving [B,C,D,A]. A single NotifyItemMoved then animates it as one move.
        /// Returning true accepts the move.
        /// </summary>
        public bool OnMove(RecyclerView recycler, RecyclerView.ViewHolder viewHolderMovable, RecyclerView.ViewHolder viewHolderTarget)
        {
            var from = viewHolderMovable.AbsoluteAdapterPosition;
            var target = viewHolderTarget.AbsoluteAdapterPosition;
            if (from < target)
            {
                for (var i = from; i < target; i++)
                {
                    _items.SwapItems(i, i + 1);
                }
            }
            else
            {
                for (var i = from; i > target; i--)
                {
                    _items.SwapItems(i, i - 1);
                }
            }

            NotifyItemMoved(from, target);

            return true;
        }

        public void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            DragStopped?.Invoke();
        }

        /// <summary>
        /// Left empty; with swipe flags at 0 no swipe reaches here.
        /// </summary>
        public void OnSwiped(RecyclerView.ViewHolder viewHolder, int position)
        {
        }

        private class RecyclerViewHolder : BaseViewHolder
        {
            public ImageView ImageView_Background { get; }
            public ImageView ImageView_Icon { get; }
            public ImageView ImageView_Element { get; }
            public TextView TextView_Label { get; }
            public TextView TextView_Description { get; }

            public RecyclerViewHolder(AView view, Action<int> onItemClick, Action<int> onItemLongClick) : base(view, onItemClick, onItemLongClick)
            {
                // The rarity image is hidden with Gone, so it takes no space, and it is not kept
                // in a field.
                view.FindViewById<ImageView>(Resource.Id.recycler_simple_icon_item_rarity).SetVisible(false, ViewStates.Gone);
                ImageView_Background = view.FindViewById<ImageView>(Resource.Id.recycler_simple_icon_item_background);
                ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.recycler_simple_icon_item_icon);
                ImageView_Element = view.FindViewById<ImageView>(Resource.Id.recycler_simple_icon_item_element);
                TextView_Description = view.FindViewById<TextView>(Resource.Id.recycler_simple_icon_item_label_bottom).ToFont();
                TextView_Label = view.FindViewById<TextView>(Resource.Id.recycler_simple_icon_item_label_top).ToFont();
            }

            public void BindViewHolder(Character character)
            {
                ImageView_Background.SetRarityCardBackgroundSRC(character);
                ImageView_Icon.SetImageResource(character.Icon);
                ImageView_Element.SetImageResource(character.Element);
                TextView_Label.SetText(character.DisplayName);
                // The description is a fixed text and does not come from the character.
                TextView_Description.SetText("No Role");
            }
        }
    }
}
