using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Adapters;
using System;

namespace GenshinAssistant.Interfaces
{
    /// <summary>
    /// Contract for adapters whose items can be dragged or swiped. IsLongPressDragEnabled and
    /// IsItemViewSwipeEnabled gate those gestures.
    /// </summary>
    internal interface IMovableAdapter
    {
        /// <summary>
        /// DragStarted and DragStopped let listeners react around each drag; OnMove runs in between
        /// for each step.
        /// </summary>
        event Action DragStarted;
        event Action DragStopped;
        bool IsItemViewSwipeEnabled { get; }
        bool IsLongPressDragEnabled { get; }
        ItemManager ItemManager { get; }
        int GetDragFlags();
        int GetSwipeFlags();

        /// <summary>
        /// Called when a view is requested to be moved and <see cref="IMovableAdapter.IsLongPressDragEnabled"/> is true
        /// </summary>
        bool OnMove(RecyclerView recycler, RecyclerView.ViewHolder viewHolderMovable, RecyclerView.ViewHolder viewHolder);

        /// <summary>
        /// Signifies the end of an item move action (typically because the drag has stopped on a particular item)
        /// </summary>
        void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);


        /// <summary>
        /// Signifies that an item has been swiped
        /// </summary>
        void OnSwiped(RecyclerView.ViewHolder viewHolder, int position);
    }
}
