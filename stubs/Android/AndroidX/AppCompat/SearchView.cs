// Stand-in for AndroidX.AppCompat: AndroidX.AppCompat.Widget.SearchView. It holds the query field (an EditText with
// the id search_src_text); typing into that field changes the query.
using Android.Content;
using Android.Text;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
    public class SearchView : LinearLayoutCompat
    {
        private readonly EditText _queryField;

        public SearchView(Context context) : base(context)
        {
            _queryField = new EditText(context) { Id = StandIn.ResourceTable.GetId("id", "search_src_text") };
            _queryField.TextChanged += QueryField_TextChanged;
            AddView(_queryField);
        }

        public string Query => _queryField.Text;

        public string QueryHint
        {
            get => _queryField.Hint;
            set => _queryField.Hint = value;
        }

        /// <summary>
        /// Only text changes are raised here. This stub has no QueryTextSubmit event, which the
        /// AndroidX SearchView raises when a query is submitted.
        /// </summary>
        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;

        private void QueryField_TextChanged(object sender, TextChangedEventArgs e)
        {
            QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(false, Query));
        }

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(bool handled, string newText)
            {
                Handled = handled;
                NewText = newText;
            }

            public bool Handled { get; set; }
            public string NewText { get; }
        }
    }
}
