/*
 * Connects RecyclerView drag and swipe gestures to an IMovableAdapter. ItemTouchHelper calls these
 * overrides, and each one forwards straight to the adapter, which picks the allowed directions and
 * applies moves and swipes.
 */
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.Adapters
{
    class ItemManager : ItemTouchHelper.Callback
    {
        /// <summary>
        /// Set once in the constructor. ItemTouchHelper reads it to decide whether swipes start on
        /// their own, and the property below does the same for long-press drags.
        /// </summary>
        public override bool IsItemViewSwipeEnabled { get; }
        public override bool IsLongPressDragEnabled { get; }

        private readonly IMovableAdapter _adapter;

        public ItemManager(IMovableAdapter adapter, bool swipable, bool longPressable)
        {
            this._adapter = adapter;
            this.IsItemViewSwipeEnabled = swipable;
            this.IsLongPressDragEnabled = longPressable;
        }

        /// <summary>
        /// MakeMovementFlags packs the adapter's drag and swipe direction bits into the single int
        /// that ItemTouchHelper expects.
        /// </summary>
        public override int GetMovementFlags(RecyclerView recycler, RecyclerView.ViewHolder viewHolder)
        {
            return MakeMovementFlags(_adapter.GetDragFlags(), _adapter.GetSwipeFlags());
        }

        public override bool OnMove(RecyclerView recycler, RecyclerView.ViewHolder viewHolderMovable, RecyclerView.ViewHolder viewHolder)
        {
            return _adapter.OnMove(recycler, viewHolderMovable, viewHolder);
        }

        public override void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            _adapter.ClearView(recyclerView, viewHolder);
        }

        /// <summary>
        /// Passes the int that ItemTouchHelper supplies on to the adapter unchanged.
        /// </summary>
        public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int position)
        {
            _adapter.OnSwiped(viewHolder, position);
        }
    }
}
