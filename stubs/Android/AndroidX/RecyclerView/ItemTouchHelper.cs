// Stand-in for AndroidX.RecyclerView: AndroidX.RecyclerView.Widget.ItemTouchHelper, moving items of a recycler by
// drag (Drag is how the phone's user drags item N onto item M).
namespace AndroidX.RecyclerView.Widget
{
    public class ItemTouchHelper : Java.Lang.Object
    {
        public const int Left = 4;
        public const int Right = 8;

        private readonly Callback _callback;
        private RecyclerView _recycler;

        public ItemTouchHelper(Callback callback)
        {
            _callback = callback;
        }

        public void AttachToRecyclerView(RecyclerView recyclerView)
        {
            _recycler = recyclerView;
            recyclerView.ItemTouchHelper = this;
        }

        /// <summary>Long-presses item <paramref name="from"/> and drops it on item <paramref name="to"/>.</summary>
        public bool Drag(int from, int to)
        {
            var moving = _recycler?.FindViewHolderForAdapterPosition(from);
            var target = _recycler?.FindViewHolderForAdapterPosition(to);
            if (moving == null || target == null || !_callback.IsLongPressDragEnabled)
            {
                return false;
            }
            var moved = _callback.OnMove(_recycler, moving, target);
            _callback.ClearView(_recycler, moving);
            return moved;
        }

        public abstract class Callback : Java.Lang.Object
        {
            public virtual bool IsItemViewSwipeEnabled { get; }
            /// <summary>
            /// Both defaults are false in this stub, whereas AndroidX's Callback returns true for
            /// each unless they are overridden.
            /// </summary>
            public virtual bool IsLongPressDragEnabled { get; }

            public abstract int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);
            public abstract bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);
            public abstract void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction);

            /// <summary>
            /// Empty here, whereas the AndroidX default resets the translation of the item view
            /// after a drag or swipe.
            /// </summary>
            public virtual void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
            {
            }

            public static int MakeMovementFlags(int dragFlags, int swipeFlags)
            {
                return (swipeFlags << 8) | (dragFlags << 16) | dragFlags | swipeFlags;
            }
        }
    }
}
