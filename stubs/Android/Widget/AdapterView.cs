// Stand-in for Mono.Android: Android.Widget.AdapterView, Spinner and AutoCompleteTextView. They ask their adapter
// for every item view when the adapter is set or changes; a spinner shows the view of its selected item, and a
// change of selection reaches the listeners once the UI thread gets to it, as after a layout pass on the phone.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;

        private int _notifiedPosition = InvalidPosition;
        private bool _selectionCheckPosted;

        protected AdapterView(Context context) : base(context)
        {
        }

        public IOnItemSelectedListener OnItemSelectedListener { get; set; }
        public int SelectedItemPosition { get; private set; } = InvalidPosition;
        public Java.Lang.Object SelectedItem => SelectedItemPosition >= 0 && SelectedItemPosition < Count ? RawAdapter.GetItem(SelectedItemPosition) : null;
        public View SelectedView => ChildCount > 0 ? GetChildAt(0) : null;
        public int Count => RawAdapter?.Count ?? 0;

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        internal abstract IAdapter RawAdapter { get; }

        public void SetSelection(int position)
        {
            SetSelection(position, false);
        }

        public void SetSelection(int position, bool animate)
        {
            SelectedItemPosition = position >= 0 && position < Count ? position : InvalidPosition;
            ShowItems();
            PostSelectionCheck();
        }

        /// <summary>Asks the adapter for the item views again (adapter set or its data changed).</summary>
        internal void DataChanged()
        {
            if (SelectedItemPosition >= Count)
            {
                SelectedItemPosition = Count - 1;
            }
            if (SelectedItemPosition < 0 && Count > 0)
            {
                SelectedItemPosition = 0;
            }
            ShowItems();
            PostSelectionCheck();
        }

        internal abstract void ShowItems();

        private void PostSelectionCheck()
        {
            if (_selectionCheckPosted)
            {
                return;
            }
            _selectionCheckPosted = true;
            Post(() =>
            {
                _selectionCheckPosted = false;
                if (_notifiedPosition == SelectedItemPosition)
                {
                    return;
                }
                _notifiedPosition = SelectedItemPosition;
                if (SelectedItemPosition == InvalidPosition)
                {
                    OnItemSelectedListener?.OnNothingSelected(this);
                    return;
                }
                var id = RawAdapter.GetItemId(SelectedItemPosition);
                OnItemSelectedListener?.OnItemSelected(this, SelectedView, SelectedItemPosition, id);
                ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, SelectedView, SelectedItemPosition, id));
            });
        }

        public interface IOnItemSelectedListener
        {
            void OnItemSelected(AdapterView parent, View view, int position, long id);
            void OnNothingSelected(AdapterView parent);
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

    }

    public abstract class AdapterView<T> : AdapterView where T : IAdapter
    {
        private T _adapter;

        protected AdapterView(Context context) : base(context)
        {
        }

        public virtual T Adapter
        {
            get => _adapter;
            set
            {
                // Only a BaseAdapter's data changes are followed in this stub; Android registers a
                // data set observer with any adapter.
                if (_adapter is BaseAdapter old)
                {
                    old.DataSetChanged -= DataChanged;
                }
                _adapter = value;
                if (_adapter is BaseAdapter adapter)
                {
                    adapter.DataSetChanged += DataChanged;
                }
                DataChanged();
            }
        }

        internal override IAdapter RawAdapter => _adapter;
    }

    public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
    {
        private readonly List<View> _dropDownViews = new List<View>();

        protected AbsSpinner(Context context) : base(context)
        {
        }

        /// <summary>The view of every item in the spinner's drop-down list.</summary>
        public IReadOnlyList<View> DropDownViews => _dropDownViews;

        internal override void ShowItems()
        {
            var current = SelectedView;
            RemoveAllViews();
            _dropDownViews.Clear();
            if (Adapter == null)
            {
                return;
            }
            for (var position = 0; position < Adapter.Count; position++)
            {
                // Every drop-down view is built here on each change, with no recycled view;
                // Android's spinner builds them only when its list is shown.
                _dropDownViews.Add(Adapter.GetDropDownView(position, null, this));
            }
            if (SelectedItemPosition >= 0)
            {
                AddView(Adapter.GetView(SelectedItemPosition, current, this));
            }
        }
    }

    public class Spinner : AbsSpinner
    {
        public Spinner(Context context) : base(context)
        {
        }

        /// <summary>Picks item N of the drop-down list, as a tap on it does (a disabled item can't be picked).</summary>
        public bool Pick(int position)
        {
            if (position < 0 || position >= Count || (Adapter is IListAdapter list && !list.IsEnabled(position)))
            {
                return false;
            }
            SetSelection(position);
            return true;
        }
    }
}
