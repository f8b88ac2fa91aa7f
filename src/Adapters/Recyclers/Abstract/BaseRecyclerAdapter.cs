/*
 * Generic RecyclerView adapter base that keeps the caller's full list in ReferenceList and a
 * separate working copy in FilterableList, while each subclass decides through BindingList which
 * of them positions index into. OnCreateViewHolder inflates the subclass's GetItemLayout and hands
 * the view to CreateViewHolder. OnBindViewHolder looks the item up in BindingList and passes it to
 * BindViewHolder, and both steps log their timing. The Filter overloads rebuild FilterableList
 * from ReferenceList and refresh the RecyclerView. Subclasses pass InvokeItemClick and
 * InvokeItemLongClick to their holders, so taps come back out as the ItemClick and ItemLongClick
 * events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Enums;
using GenshinAssistant.Logger;
using System.Diagnostics;

namespace GenshinAssistant.Adapters.Recyclers.Abstract
{
    internal abstract class BaseRecyclerAdapter<T> : RecyclerView.Adapter
    {
        public event Action<int> ItemClick;
        public event Action<int> ItemLongClick;

        /// <summary>
        /// Binding, GetItem and GetItemPosition all index into this list, so a subclass must keep
        /// it consistent with the ItemCount it reports.
        /// </summary>
        public abstract List<T> BindingList { get; }

        public List<T> ReferenceList { get; }
        /// <summary>
        /// Built as a new list from ReferenceList, so the Clear calls in Filter leave ReferenceList
        /// untouched.
        /// </summary>
        public List<T> FilterableList { get; }

        public RecyclerLayout RecyclerLayout { get; private set; }

        /// <summary>
        /// Shared by create and bind, and restarted at the start of each, so every logged time
        /// covers only that one call.
        /// </summary>
        protected Stopwatch Stopwatch { get; }

        /// <summary>
        /// Only ever incremented here, and used just in the creation log, so it counts holders
        /// created over the adapter's lifetime.
        /// </summary>
        public int ViewHolderCount { get; set; }

        public BaseRecyclerAdapter(List<T> referenceList, RecyclerLayout layout)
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
            // The index comes from the holder's AbsoluteAdapterPosition, not from the position
            // argument, and an index outside BindingList throws.
            var binding = BindingList[holder.AbsoluteAdapterPosition];
            if (binding != null)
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
        /// Groups are ANDed and the predicates inside a group are ORed, so [[isA, isB], [isC]]
        /// keeps items that are (A or B) and C. If one group is empty while another is not, every
        /// item fails, because Any over an empty group is false. When every group is empty, or
        /// there are no groups, the full list is restored. Returns the new count.
        /// </summary>
        public int Filter(List<List<Func<T, bool>>> predicates)
        {
            FilterableList.Clear();
            if (predicates.Any(x => x.Count > 0))
            {
                var filter = ReferenceList.Where(item => predicates.All(predicate => predicate.Any(x => x.Invoke(item))));
                FilterableList.AddRange(filter);
            }
            else
            {
                FilterableList.AddRange(ReferenceList);
            }
            NotifyDataSetChanged();
            return FilterableList.Count;
        }

        /// <summary>
        /// Every predicate must hold for an item to be kept. An empty list restores every item of
        /// ReferenceList.
        /// </summary>
        public int Filter(List<Func<T, bool>> predicates)
        {
            FilterableList.Clear();
            if (predicates.Count > 0)
            {
                var filter = ReferenceList.Where(item => predicates.All(predicate => predicate.Invoke(item)));
                FilterableList.AddRange(filter);
            }
            else
            {
                FilterableList.AddRange(ReferenceList);
            }
            NotifyDataSetChanged();
            return FilterableList.Count;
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
        /// Throws when the position is outside BindingList; the predicate overload returns default
        /// when nothing matches, and GetItemPosition returns -1.
        /// </summary>
        public T GetItem(int adapterPosition)
        {
            return BindingList[adapterPosition];
        }

        public T GetItem(Func<T, bool> predicate)
        {
            return BindingList.FirstOrDefault(x => predicate.Invoke(x));
        }

        public int GetItemPosition(Func<T, bool> predicate)
        {
            return BindingList.FindIndex(x => predicate.Invoke(x));
        }
    }
}
