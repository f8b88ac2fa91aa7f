/*
 * Base adapter for GIEntity items that uses the same ReferenceList, FilterableList and BindingList
 * split as the generic base, and adds text search, sorting and the IRecyclerEntityAdapter
 * interface. Search, Filter and Sort all rewrite or reorder FilterableList and then call
 * NotifyDataSetChanged. What appears on screen still depends on whether the subclass's BindingList
 * returns FilterableList. The explicit interface methods let code that knows only
 * IRecyclerEntityAdapter trigger refreshes without knowing T.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Enums;
using GenshinAssistant.Filters;
using GenshinAssistant.Logger;
using GenshinAssistant.Interfaces;
using System.Diagnostics;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Sort;

namespace GenshinAssistant.Adapters.Recyclers.Abstract
{
    internal abstract class BaseRecyclerEntityAdapter<T> : RecyclerView.Adapter, IRecyclerEntityAdapter
        where T : GIEntity
    {
        public event Action<int> ItemClick;
        public event Action<int> ItemLongClick;

        public abstract List<T> BindingList { get; }

        public List<T> ReferenceList { get; }
        public List<T> FilterableList { get; }

        public RecyclerLayout RecyclerLayout { get; private set; }

        protected Stopwatch Stopwatch { get; }

        public int ViewHolderCount { get; set; }

        public BaseRecyclerEntityAdapter(List<T> referenceList, RecyclerLayout layout)
        {
            ReferenceList = referenceList;
            FilterableList = new List<T>(referenceList);
            RecyclerLayout = layout;
            Stopwatch = new Stopwatch();
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            Stopwatch.Restart();
            var view = LayoutInflater.From(parent.Context).Inflate(GetItemLayout(), parent, false);
            var viewHolder = CreateViewHolder(view, parent);
            ViewHolderCount++;
            EventLogger.Log(this, $"Created View Holder ({ViewHolderCount}) in {Stopwatch.ElapsedMilliseconds} ms", ConsoleColor.White);
            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Stopwatch.Restart();
            var binding = BindingList[holder.AbsoluteAdapterPosition];
            // T is constrained to GIEntity, so comparing with default is a null check.
            if (binding != default)
            {
                BindViewHolder(holder, binding);
            }
            EventLogger.Log(this, $"Binded ViewHolder in {Stopwatch.ElapsedMilliseconds}ms", ConsoleColor.White);
        }

        public override bool OnFailedToRecycleView(Java.Lang.Object holder)
        {
            EventLogger.Log(this, "Failed to Recycler ViewHolder", ConsoleColor.White);
            return base.OnFailedToRecycleView(holder);
        }

        public abstract RecyclerView.ViewHolder CreateViewHolder(View view, ViewGroup parent);

        public abstract void BindViewHolder(RecyclerView.ViewHolder holder, T entity);

        protected void InvokeItemClick(int adapterPosition)
        {
            ItemClick?.Invoke(adapterPosition);
        }

        protected virtual void InvokeItemLongClick(int adapterPosition)
        {
            ItemLongClick?.Invoke(adapterPosition);
        }

        /// <summary>
        /// Empty text, as judged by the IsEmpty extension, restores ReferenceList in its original
        /// order. Otherwise only items accepted by Predicates&lt;T&gt;.Search are kept. No sorting
        /// is applied here, and unlike Filter it returns no count.
        /// </summary>
        public virtual void Search(string text)
        {
            FilterableList.Clear();
            if (text.IsEmpty())
            {
                FilterableList.AddRange(ReferenceList);
            }
            else
            {
                FilterableList.AddRange(ReferenceList.Where(x => Predicates<T>.Search(x, text)));
            }
            NotifyDataSetChanged();
        }

        /// <summary>
        /// The predicates take GIEntity, so items of T are passed as their base type. Within a
        /// group one match is enough, and every group must match. Sorting is applied only when at
        /// least one group is non-empty. When all groups are empty, ReferenceList order is restored
        /// and sorting is ignored.
        /// </summary>
        public int Filter(List<List<Func<GIEntity, bool>>> predicates, Sorting? sorting = default)
        {
            FilterableList.Clear();
            if (predicates.Any(x => x.Count > 0))
            {
                var filter = ReferenceList.Where(item => predicates.All(predicate => predicate.Any(x => x.Invoke(item))));
                FilterableList.AddRange(filter);

                if (sorting.HasValue)
                {
                    sorting.Value.Sort(FilterableList);
                }
            }
            else
            {
                FilterableList.AddRange(ReferenceList);
            }
            NotifyDataSetChanged();
            return FilterableList.Count;
        }

        /// <summary>
        /// Reorders FilterableList in place. An empty list returns early without raising a refresh.
        /// </summary>
        public void Sort(Sorting sorting)
        {
            if (FilterableList.Count == 0)
            {
                return;
            }
            sorting.Sort(FilterableList);
            NotifyDataSetChanged();
        }

        public abstract int GetItemLayout();

        public Type GetItemType()
        {
            return typeof(T);
        }

        public void SetRecyclerLayout(RecyclerLayout layout)
        {
            RecyclerLayout = layout;
        }

        /// <summary>
        /// Returns the base type. The generic overload below casts with as, so it yields null when
        /// the item is not a TEntity.
        /// </summary>
        public GIEntity GetItem(int adapterPosition) => BindingList[adapterPosition];

        public TEntity GetItem<TEntity>(int adapterPosition) where TEntity : GIEntity => BindingList[adapterPosition] as TEntity;


        /// <summary>
        /// Uses ordinal string equality on Name and returns the first match, or -1 when there is
        /// none.
        /// </summary>
        public int GetItemPosition(string name)
        {
            return BindingList.FindIndex(x => x.Name == name);
        }

        /// <summary>
        /// Explicit implementations forward to the RecyclerView.Adapter notify methods, so
        /// interface callers reach the real refresh.
        /// </summary>
        void IRecyclerEntityAdapter.NotifyDataSetChanged()
        {
            NotifyDataSetChanged();
        }

        void IRecyclerEntityAdapter.NotifyItemChanged(int position)
        {
            NotifyItemChanged(position);
        }
    }
}
