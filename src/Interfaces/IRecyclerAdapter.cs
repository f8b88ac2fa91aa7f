/*
 * A generic list adapter contract. It raises click and long-click events carrying a position,
 * tracks item and view holder counts, and refreshes all items or one. It also filters with
 * predicates over the item type, switches layout, and looks items up by position or predicate.
 */
using GenshinAssistant.Enums;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Interfaces
{
    /// <summary>
    /// Adapter to <see cref="AndroidX.RecyclerView.Widget.RecyclerView"/>
    /// </summary>
    internal interface IRecyclerAdapter
    {
        event Action<int> ItemClick;
        event Action<int> ItemLongClick;

        int ItemCount { get; }
        int ViewHolderCount { get; set; }
        void NotifyDataSetChanged();
        void NotifyItemChanged(int position);

        int Filter<T>(List<Func<T, bool>> predicates);
        Type GetItemType();

        RecyclerLayout RecyclerLayout { get; }
        void SetRecyclerLayout(RecyclerLayout layout);
        T GetItem<T>(int adapterPosition);
        T GetItem<T>(Func<T, bool> predicate);
        int GetItemPosition<T>(Func<T, bool> predicate);
    }
}
