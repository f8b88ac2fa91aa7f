// Stand-in for AndroidX.RecyclerView: AndroidX.RecyclerView.Widget.RecyclerView with its Adapter and ViewHolder.
// Every item of the adapter gets a view holder, created and bound in the layout pass that the UI thread runs after
// the adapter is set or notified; the item views are the recycler's children, in adapter order.
using Android.Content;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        private readonly List<ViewHolder> _holders = new List<ViewHolder>();
        private readonly HashSet<ViewHolder> _changed = new HashSet<ViewHolder>();
        private readonly List<OnScrollListener> _scrollListeners = new List<OnScrollListener>();
        private readonly RecycledViewPool _recycledViewPool = new RecycledViewPool();
        private Adapter _adapter;
        private LayoutManager _layoutManager;
        private bool _fullRebind;
        private bool _layoutPosted;

        public RecyclerView(Context context) : base(context)
        {
        }

        public bool NestedScrollingEnabled { get; set; } = true;

        /// <summary>The view holders of the items, in adapter order.</summary>
        public IReadOnlyList<ViewHolder> ViewHolders => _holders;

        /// <summary>The helper that moves its items by drag, once one is attached.</summary>
        public ItemTouchHelper ItemTouchHelper { get; internal set; }

        public Adapter GetAdapter()
        {
            return _adapter;
        }

        public void SetAdapter(Adapter adapter)
        {
            if (_adapter != null)
            {
                _adapter.Recycler = null;
            }
            _adapter = adapter;
            if (adapter != null)
            {
                adapter.Recycler = this;
            }
            foreach (var holder in _holders)
            {
                holder.Position = NoPosition;
            }
            _holders.Clear();
            RequestItemsLayout(true);
        }

        public RecycledViewPool GetRecycledViewPool()
        {
            return _recycledViewPool;
        }

        public LayoutManager GetLayoutManager()
        {
            return _layoutManager;
        }

        /// <summary>
        /// Only stored in this stub, so items are laid out in adapter order whatever the manager
        /// is. In AndroidX, the layout manager positions the item views.
        /// </summary>
        public void SetLayoutManager(LayoutManager layout)
        {
            _layoutManager = layout;
        }

        /// <summary>
        /// The animator is discarded here, unlike AndroidX, where it animates item changes.
        /// </summary>
        public void SetItemAnimator(ItemAnimator animator)
        {
        }

        public void AddOnScrollListener(OnScrollListener listener)
        {
            _scrollListeners.Add(listener);
        }

        public void ClearOnScrollListeners()
        {
            _scrollListeners.Clear();
        }

        /// <summary>
        /// Scrolls nothing in this stub and only reports Settling and then Idle to the scroll
        /// listeners, whereas AndroidX hands the scroll to the layout manager.
        /// </summary>
        public void SmoothScrollToPosition(int position)
        {
            _scrollListeners.ToList().ForEach(listener => listener.OnScrollStateChanged(this, ScrollStateSettling));
            _scrollListeners.ToList().ForEach(listener => listener.OnScrollStateChanged(this, ScrollStateIdle));
        }

        public ViewHolder FindViewHolderForAdapterPosition(int position)
        {
            return position >= 0 && position < _holders.Count ? _holders[position] : null;
        }

        private void RequestItemsLayout(bool fullRebind)
        {
            _fullRebind |= fullRebind;
            if (_layoutPosted)
            {
                return;
            }
            _layoutPosted = true;
            Post(LayoutItems);
        }

        /// <summary>Creates and binds the view holders that are missing or out of date; the item views are attached
        /// (in adapter order) before they are bound.</summary>
        private void LayoutItems()
        {
            _layoutPosted = false;
            var full = _fullRebind;
            _fullRebind = false;
            var count = _adapter?.ItemCount ?? 0;
            if (full || _holders.Count > count)
            {
                _holders.Skip(count).Where(holder => holder != null).ToList().ForEach(holder => holder.Position = NoPosition);
                _holders.RemoveRange(Math.Min(count, _holders.Count), Math.Max(0, _holders.Count - count));
            }
            var toBind = new List<ViewHolder>();
            for (var position = 0; position < count; position++)
            {
                var holder = _holders.Count > position ? _holders[position] : null;
                var viewType = _adapter.GetItemViewType(position);
                if (holder == null || (full && holder.ItemViewType != viewType))
                {
                    holder = _adapter.OnCreateViewHolder(this, viewType);
                    holder.ItemViewType = viewType;
                    if (_holders.Count > position)
                    {
                        _holders[position] = holder;
                    }
                    else
                    {
                        _holders.Add(holder);
                    }
                    toBind.Add(holder);
                }
                else if (full || _changed.Contains(holder))
                {
                    toBind.Add(holder);
                }
                holder.Position = position;
            }
            _changed.Clear();
            RemoveAllViews();
            foreach (var holder in _holders)
            {
                (holder.ItemView.Parent as ViewGroup)?.RemoveView(holder.ItemView);
                AddView(holder.ItemView);
            }
            foreach (var holder in toBind.Where(holder => holder.Position != NoPosition))
            {
                _adapter.OnBindViewHolder(holder, holder.Position);
            }
            ItemsLaidOut?.Invoke();
        }

        /// <summary>Raised after a layout pass has bound the items.</summary>
        internal event Action ItemsLaidOut;

        private void ItemRangeChanged(int start, int count)
        {
            for (var position = start; position < start + count && position < _holders.Count; position++)
            {
                if (_holders[position] != null)
                {
                    _changed.Add(_holders[position]);
                }
            }
            RequestItemsLayout(false);
        }

        private void ItemRangeInserted(int start, int count)
        {
            if (start < 0 || start > _holders.Count)
            {
                RequestItemsLayout(true);
                return;
            }
            _holders.InsertRange(start, Enumerable.Repeat<ViewHolder>(null, count));
            UpdatePositions();
            RequestItemsLayout(false);
        }

        private void ItemRangeRemoved(int start, int count)
        {
            if (start < 0 || start + count > _holders.Count)
            {
                RequestItemsLayout(true);
                return;
            }
            foreach (var holder in _holders.GetRange(start, count).Where(holder => holder != null))
            {
                holder.Position = NoPosition;
                _changed.Remove(holder);
            }
            _holders.RemoveRange(start, count);
            UpdatePositions();
            RequestItemsLayout(false);
        }

        private void ItemMoved(int from, int to)
        {
            if (from < 0 || from >= _holders.Count || to < 0 || to >= _holders.Count)
            {
                RequestItemsLayout(true);
                return;
            }
            var holder = _holders[from];
            _holders.RemoveAt(from);
            _holders.Insert(to, holder);
            UpdatePositions();
            RequestItemsLayout(false);
        }

        private void UpdatePositions()
        {
            for (var position = 0; position < _holders.Count; position++)
            {
                if (_holders[position] != null)
                {
                    _holders[position].Position = position;
                }
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal RecyclerView Recycler { get; set; }

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual int GetItemViewType(int position)
            {
                return 0;
            }

            public virtual long GetItemId(int position)
            {
                return NoPosition;
            }

            public virtual bool OnFailedToRecycleView(Java.Lang.Object holder)
            {
                return false;
            }

            public void NotifyDataSetChanged() => Recycler?.RequestItemsLayout(true);
            public void NotifyItemChanged(int position) => Recycler?.ItemRangeChanged(position, 1);
            /// <summary>
            /// The payload is dropped in this stub, so the item gets a full bind. AndroidX passes
            /// it to the OnBindViewHolder overload that takes payloads.
            /// </summary>
            public void NotifyItemChanged(int position, Java.Lang.Object payload) => Recycler?.ItemRangeChanged(position, 1);
            public void NotifyItemInserted(int position) => Recycler?.ItemRangeInserted(position, 1);
            public void NotifyItemRemoved(int position) => Recycler?.ItemRangeRemoved(position, 1);
            public void NotifyItemMoved(int fromPosition, int toPosition) => Recycler?.ItemMoved(fromPosition, toPosition);
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new ArgumentException("itemView may not be null");
            }

            public View ItemView { get; }
            public int ItemViewType { get; internal set; }
            internal int Position { get; set; } = NoPosition;
            public int AbsoluteAdapterPosition => Position;
        }

        /// <summary>Item views are never scrapped here, so the pool stays empty.</summary>
        public class RecycledViewPool : Java.Lang.Object
        {
            public void Clear()
            {
            }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
        }

        public abstract class ItemAnimator : Java.Lang.Object
        {
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false)
        {
        }

        /// <summary>
        /// Orientation and reverseLayout are ignored in this stub, whereas AndroidX's
        /// LinearLayoutManager lays items out horizontally or reversed as asked.
        /// </summary>
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
        }
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        /// <summary>
        /// spanCount is ignored here, so the items are not placed in a grid as they are in
        /// AndroidX.
        /// </summary>
        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
        }
    }

    public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
    {
        /// <summary>
        /// Both arguments are ignored in this stub, unlike AndroidX, which arranges the items into
        /// the given number of spans.
        /// </summary>
        public StaggeredGridLayoutManager(int spanCount, int orientation)
        {
        }
    }
}
