/*
 * Supplies a dropdown of strings whose visible entries narrow to those containing the typed text,
 * ignoring case. The nested filter builds the matching list from the full item set and leaves it
 * in a shared field. The publish step then copies that list into the one that Count and GetItem
 * read, and notifies the view. Until the first publish, the visible list is empty.
 */
using Android.Content;
using Android.Widget;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.Adapters.Other
{
    internal class AutoCompleteAdapter : ArrayAdapter, IFilterable
    {
        /// <summary>
        /// This single filter instance is returned by Filter, so every filtering request goes
        /// through the same pending-list hand-off.
        /// </summary>
        private readonly AutoCompleteFilter _filter;
        private readonly IEnumerable<string> _items;
        /// <summary>
        /// This is the visible subset, and Count and GetItem read only this list, not _items, so
        /// nothing shows until a filter result has been published.
        /// </summary>
        private readonly List<string> _filteredItems;

        public override int Count => _filteredItems.Count;
        public override Filter Filter => _filter;

        public AutoCompleteAdapter(Context context, IEnumerable<string> items) : base(context, Resource.Layout.material_dropdown_item)
        {
            _items = items;
            _filteredItems = new List<string>();
            _filter = new AutoCompleteFilter(this);
        }
        public override Java.Lang.Object GetItem(int position) => _filteredItems[position];
        private class AutoCompleteFilter : Filter
        {
            private readonly AutoCompleteAdapter _adapter;
            /// <summary>
            /// Carries the list built in PerformFiltering over to PublishResults, which Android's
            /// Filter runs on different threads; the results object itself carries only a flag and
            /// a count.
            /// </summary>
            private volatile List<string> _pending;

            public AutoCompleteFilter(AutoCompleteAdapter adapter) => _adapter = adapter;
            protected override FilterResults PerformFiltering(ICharSequence constraint)
            {
                // Values holds a flag, not the items: it is true only when a non-empty constraint
                // was applied.
                FilterResults result = new FilterResults { Values = false };
                List<string> filtered = new List<string>();
                if (constraint != null && constraint.Length() > 0)
                {
                    string criteria = constraint.ToString();
                    // This is a substring match that ignores case, so typing "or" keeps "Sword".
                    filtered.AddRange(_adapter._items.Where(x => x.Contains(criteria, StringComparison.OrdinalIgnoreCase)));
                    result.Values = true;
                }
                else
                {
                    // A null or empty constraint restores every item, but the flag stays false.
                    filtered.AddRange(_adapter._items);
                }
                result.Count = filtered.Count;
                _pending = filtered;

                return result;
            }
            protected override void PublishResults(ICharSequence constraint, FilterResults results)
            {
                List<string> pending = _pending;
                if (pending != null)
                {
                    _adapter._filteredItems.Clear();
                    _adapter._filteredItems.AddRange(pending);
                }
                // The flag comes back as a Java object, so its text ("true" or "false") is parsed,
                // and a failed parse counts as false. A true flag refreshes the list; otherwise
                // the view is told its data is invalidated, which is the path taken for cleared
                // text.
                _ = bool.TryParse(results.Values.ToString(), out bool success);
                if (success) _adapter.NotifyDataSetChanged();
                else _adapter.NotifyDataSetInvalidated();
            }
        }
    }
}
