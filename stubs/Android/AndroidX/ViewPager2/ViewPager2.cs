// Stand-in for AndroidX.ViewPager2: AndroidX.ViewPager2.Widget.ViewPager2, pages side by side in a RecyclerView.
// Every page is created and bound; only the current one is shown.
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace AndroidX.ViewPager2.Widget
{
    /// <summary>
    /// Shows one page at a time by hiding the other pages the RecyclerView lays out, where
    /// ViewPager2 places them side by side and scrolls.
    /// </summary>
    public class ViewPager2 : ViewGroup
    {
        private readonly RecyclerView.Widget.RecyclerView _recycler;
        private readonly List<OnPageChangeCallback> _callbacks = new List<OnPageChangeCallback>();
        private int _currentItem;
        private int _dispatchedItem = -1;

        public ViewPager2(Context context) : base(context)
        {
            _recycler = new RecyclerView.Widget.RecyclerView(context);
            _recycler.ItemsLaidOut += PagesLaidOut;
            AddView(_recycler);
        }

        public int OffscreenPageLimit { get; set; } = -1;

        public RecyclerView.Widget.RecyclerView.Adapter Adapter
        {
            get => _recycler.GetAdapter();
            set
            {
                _recycler.SetAdapter(value);
                _currentItem = 0;
                _dispatchedItem = -1;
            }
        }

        public int CurrentItem
        {
            get => _currentItem;
            set => SetCurrentItem(value, true);
        }

        /// <summary>
        /// Unlike ViewPager2, smoothScroll is ignored: the page changes at once, and only
        /// OnPageSelected is reported, with no scroll callbacks.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            var count = Adapter?.ItemCount ?? 0;
            if (count == 0)
            {
                return;
            }
            item = Math.Clamp(item, 0, count - 1);
            if (item == _currentItem)
            {
                return;
            }
            _currentItem = item;
            ShowCurrentPage();
            DispatchPageSelected();
        }

        public void RegisterOnPageChangeCallback(OnPageChangeCallback callback)
        {
            _callbacks.Add(callback);
        }

        public void UnregisterOnPageChangeCallback(OnPageChangeCallback callback)
        {
            _callbacks.Remove(callback);
        }

        private void PagesLaidOut()
        {
            _currentItem = Math.Clamp(_currentItem, 0, Math.Max(0, (Adapter?.ItemCount ?? 0) - 1));
            ShowCurrentPage();
            if ((Adapter?.ItemCount ?? 0) > 0 && _dispatchedItem != _currentItem)
            {
                DispatchPageSelected();
            }
        }

        private void ShowCurrentPage()
        {
            for (var index = 0; index < _recycler.ChildCount; index++)
            {
                _recycler.GetChildAt(index).Visibility = index == _currentItem ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void DispatchPageSelected()
        {
            _dispatchedItem = _currentItem;
            foreach (var callback in _callbacks.ToList())
            {
                callback.OnPageSelected(_currentItem);
            }
        }

        public abstract class OnPageChangeCallback : Java.Lang.Object
        {
            public virtual void OnPageSelected(int position)
            {
            }
        }
    }
}
