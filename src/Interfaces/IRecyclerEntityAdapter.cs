/*
 * A list adapter over game entities. It raises click and long-click events with a position,
 * refreshes items, searches by text, filters and sorts entities, and switches layout. Items can be
 * looked up by position, typed lookup or name.
 */
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Adapters;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Enums;
using GenshinAssistant.Filters.Sort;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Interfaces
{
    /// <summary>
    /// Adapter to <see cref="AndroidX.RecyclerView.Widget.RecyclerView"/> that populates itself with an entity
    /// </summary>
    internal interface IRecyclerEntityAdapter
    {
        event Action<int> ItemClick;
        event Action<int> ItemLongClick;

        int ItemCount { get; }
        int ViewHolderCount { get; set; }
        void NotifyDataSetChanged();
        void NotifyItemChanged(int position);

        void Search(string text);
        /// <summary>
        /// Predicates arrive as a list of lists. An optional sorting can be applied in the same
        /// call and defaults to null.
        /// </summary>
        int Filter(List<List<Func<GIEntity, bool>>> predicates, Sorting? sorting = default);
        void Sort(Sorting sorting);
        Type GetItemType();
        RecyclerLayout RecyclerLayout { get; }
        void SetRecyclerLayout(RecyclerLayout layout);
        GIEntity GetItem(int adapterPosition);
        public int GetItemPosition(string name);
        TEntity GetItem<TEntity>(int adapterPosition) where TEntity : GIEntity;
    }
}
