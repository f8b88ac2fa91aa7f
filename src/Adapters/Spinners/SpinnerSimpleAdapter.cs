/*
 * Backs a spinner of plain strings. Closed and drop-down rows are rendered the same way from
 * spinner_simple. A predicate from the caller decides which positions can be picked.
 * SetSpinnerItems replaces the contents and then raises SpinnerItemsChanged with the new list.
 */
using Android.Content;
using Android.Widget;
using GenshinAssistant.Extensions;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters.Spinners
{
    class SpinnerSimpleAdapter : ArrayAdapter<string>
    {
        #region Public Events

        /// <summary>
        /// Raised at the end of SetSpinnerItems with the list that was just loaded.
        /// </summary>
        public event Action<List<string>> SpinnerItemsChanged;

        #endregion

        #region Constructors

        public SpinnerSimpleAdapter(
            Context context,
            List<string> items,
            Func<int, bool> itemIsEnabledPredicate)
            : base(
                context,
                0,
                items)
        {
            this._items = items;
            this._predicate = itemIsEnabledPredicate;
        }

        #endregion

        #region Public Methods

        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            return GetSpinnerView(position, convertView, parent);
        }

        public override Android.Views.View GetDropDownView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            return GetSpinnerView(position, convertView, parent);
        }

        /// <summary>
        /// Shared by GetView and GetDropDownView, so the closed spinner and its drop-down look the
        /// same.
        /// </summary>
        private Android.Views.View GetSpinnerView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            var item = GetItem(position);

            // The convertView argument is essentially a "ScrapView".
            // It will have a non-null value when ListView is asking you recycle the row layout. 
            // So, when convertView is not null, you should simply update its contents instead of inflating a new row layout.
            if (convertView == null)
            {
                convertView = Android.Views.LayoutInflater.From(Context).Inflate(Resource.Layout.spinner_simple, parent, false);
            }

            // ToFont is applied to the TextView before its text is set.
            convertView.FindViewById<TextView>(Resource.Id.common_text).ToFont().SetText(item);

            return convertView;
        }

        /// <summary>
        /// The steps run clear, add, notify, then the event, so handlers run while the adapter
        /// already holds the new items.
        /// </summary>
        public void SetSpinnerItems(List<string> items)
        {
            this.Clear();
            this.AddAll(items);
            this.NotifyDataSetChanged();
            this.SpinnerItemsChanged?.Invoke(items);
        }

        /// <summary>
        /// An absent item makes GetPosition return -1, which is mapped to 0. A missing string
        /// therefore selects the first entry, and callers cannot tell that apart from a real match
        /// at 0.
        /// </summary>
        public int GetItemPosition(string item)
        {
            var position = this.GetPosition(item);
            return position >= 0 ? position : 0;
        }

        public override bool IsEnabled(int position)
        {
            // The predicate receives the raw adapter position, including 0.
            return _predicate.Invoke(position);
        }
        #endregion

        #region Private Variables

        private readonly List<string> _items;
        private readonly Func<int, bool> _predicate;
        #endregion
    }
}
