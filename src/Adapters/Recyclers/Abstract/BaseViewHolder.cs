/*
 * View holder base that registers itself as the click and long-click listener of its item view.
 * Each press plays haptic feedback and then forwards the holder's current AbsoluteAdapterPosition
 * to the callback supplied at construction.
 */
using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using static GenshinAssistant.Extensions.ViewExtensions;

namespace GenshinAssistant.Adapters.Recyclers.Abstract
{
    internal abstract class BaseViewHolder : RecyclerView.ViewHolder, View.IOnClickListener, View.IOnLongClickListener
    {
        public Action<int> OnItemClick;
        public Action<int> OnItemLongClick;

        public BaseViewHolder(View view, Action<int> onItemClick, Action<int> onItemLongClick) : base(view)
        {
            OnItemClick = onItemClick;
            OnItemLongClick = onItemLongClick;
            ItemView.SetOnClickListener(this);
            ItemView.SetOnLongClickListener(this);
        }

        public virtual void OnClick(View view)
        {
            view?.HapticFeedback();
            OnItemClick?.Invoke(AbsoluteAdapterPosition);
        }

        public bool OnLongClick(View view)
        {
            view?.HapticFeedback();
            OnItemLongClick?.Invoke(AbsoluteAdapterPosition);
            // Returning true marks the long press as consumed, so Android does not also deliver a
            // normal click for the same press.
            return true;
        }
    }
}
