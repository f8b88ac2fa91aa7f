// Stand-in for AndroidX.ViewPager2: AndroidX.ViewPager2.Adapter.FragmentStateAdapter. Each page is a frame whose
// fragment, made by CreateFragment, is added to it through the activity's (or parent fragment's) FragmentManager.
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;

namespace AndroidX.ViewPager2.Adapter
{
    /// <summary>
    /// Each view holder gets a new frame holding its item's fragment. Unlike AndroidX, which saves
    /// a removed fragment's instance state and restores it into that item's next fragment, this
    /// stub keeps no saved state, so a page whose fragment was removed gets a fresh one from
    /// CreateFragment.
    /// </summary>
    public abstract class FragmentStateAdapter : RecyclerView.Widget.RecyclerView.Adapter
    {
        private readonly FragmentManager _fragmentManager;
        private readonly Dictionary<long, Fragment.App.Fragment> _fragments = new Dictionary<long, Fragment.App.Fragment>();

        protected FragmentStateAdapter(FragmentActivity fragmentActivity) : this(fragmentActivity.SupportFragmentManager)
        {
        }

        protected FragmentStateAdapter(Fragment.App.Fragment fragment) : this(fragment.ChildFragmentManager)
        {
        }

        protected FragmentStateAdapter(FragmentManager fragmentManager)
        {
            _fragmentManager = fragmentManager;
        }

        public abstract Fragment.App.Fragment CreateFragment(int position);

        public override long GetItemId(int position)
        {
            return position;
        }

        public virtual bool ContainsItem(long itemId)
        {
            return itemId >= 0 && itemId < ItemCount;
        }

        public override RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new FragmentViewHolder(new FrameLayout(parent.Context) { Id = Android.Views.View.GenerateViewId() });
        }

        public override void OnBindViewHolder(RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            var pageHolder = (FragmentViewHolder)holder;
            var itemId = GetItemId(position);
            foreach (var gone in _fragments.Keys.Where(id => !ContainsItem(id)).ToList())
            {
                RemoveFragment(gone);
            }
            if (pageHolder.ItemId is long boundId && boundId != itemId)
            {
                RemoveFragment(boundId);
            }
            pageHolder.ItemId = itemId;
            if (_fragments.TryGetValue(itemId, out var existing) && existing.IsAdded && existing.Id == pageHolder.Container.Id)
            {
                return;
            }
            if (existing != null)
            {
                RemoveFragment(itemId);
            }
            var fragment = CreateFragment(position);
            _fragments[itemId] = fragment;
            _fragmentManager.BeginTransaction().Add(pageHolder.Container.Id, fragment, "f" + itemId).CommitNow();
        }

        private void RemoveFragment(long itemId)
        {
            if (_fragments.Remove(itemId, out var fragment) && fragment.IsAdded)
            {
                _fragmentManager.BeginTransaction().Remove(fragment).CommitNow();
            }
        }
    }

    public sealed class FragmentViewHolder : RecyclerView.Widget.RecyclerView.ViewHolder
    {
        internal FragmentViewHolder(FrameLayout container) : base(container)
        {
            Container = container;
        }

        public FrameLayout Container { get; }

        internal long? ItemId { get; set; }
    }
}
