/*
 * Turns the integer scroll states a RecyclerView reports into a three-value enum and passes each
 * change to the delegate given to the constructor.
 */
using Android.Content;
using AndroidX.RecyclerView.Widget;
using System;

namespace GenshinAssistant.Callbacks
{
    class RecyclerScrollChangedCallback : RecyclerView.OnScrollListener
    {
        public enum RecyclerScrollState
        {
            Idle, Scrolling, Settling
        }

        private readonly Action<RecyclerScrollState> onScrollStateChangedCallback;

        public RecyclerScrollChangedCallback (Action<RecyclerScrollState> onScrollStateChanged)
        {
            onScrollStateChangedCallback = onScrollStateChanged;
        }

        public override void OnScrollStateChanged(RecyclerView recyclerView, int newState)
        {
            // Dragging maps to Scrolling, and settling maps to Settling; any other value,
            // including idle, becomes Idle.
            RecyclerScrollState state = newState switch
            {
                RecyclerView.ScrollStateDragging => RecyclerScrollState.Scrolling,
                RecyclerView.ScrollStateSettling => RecyclerScrollState.Settling,
                _ => RecyclerScrollState.Idle
            };
            // A null delegate makes each callback a no-op.
            onScrollStateChangedCallback?.Invoke(state);
        }
    }
}
