// Stand-in for Mono.Android: Android.Widget adapters (IAdapter, IListAdapter, ISpinnerAdapter, BaseAdapter,
// ArrayAdapter, ArrayAdapter<T>, Filter, IFilterable).
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
        bool IsEnabled(int position);
    }

    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    public interface IFilterable
    {
        Filter Filter { get; }
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        /// <summary>Raised by NotifyDataSetChanged/Invalidated, for the views showing the adapter.</summary>
        internal event Action DataSetChanged;

        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual long GetItemId(int position)
        {
            return position;
        }

        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return GetView(position, convertView, parent);
        }

        public virtual bool IsEnabled(int position)
        {
            return true;
        }

        public virtual void NotifyDataSetChanged()
        {
            DataSetChanged?.Invoke();
        }

        public virtual void NotifyDataSetInvalidated()
        {
            DataSetChanged?.Invoke();
        }
    }

    public class ArrayAdapter : BaseAdapter, IFilterable
    {
        private readonly int _resource;
        private readonly List<object> _objects;

        public ArrayAdapter(Context context, int resource) : this(context, resource, new List<object>())
        {
        }

        internal ArrayAdapter(Context context, int resource, List<object> objects)
        {
            Context = context;
            _resource = resource;
            _objects = objects;
        }

        public Context Context { get; }
        public override int Count => _objects.Count;
        /// <summary>
        /// Always null in this stub, while Android's ArrayAdapter returns a filter that keeps items
        /// whose text starts with the constraint, or that have a word that does.
        /// </summary>
        public virtual Filter Filter => null;

        internal object ItemAt(int position) => _objects[position];

        internal int IndexOf(object item) => _objects.IndexOf(item);

        public override Java.Lang.Object GetItem(int position)
        {
            return ItemAt(position) switch
            {
                null => null,
                Java.Lang.Object item => item,
                var item => new Java.Lang.String(item.ToString())
            };
        }

        public void Add(Java.Lang.Object @object)
        {
            AddObject(@object);
        }

        internal void AddObject(object item)
        {
            _objects.Add(item);
            NotifyDataSetChanged();
        }

        internal void AddObjects(IEnumerable<object> items)
        {
            _objects.AddRange(items);
            NotifyDataSetChanged();
        }

        internal void RemoveObject(object item)
        {
            _objects.Remove(item);
            NotifyDataSetChanged();
        }

        public void Clear()
        {
            _objects.Clear();
            NotifyDataSetChanged();
        }

        /// <summary>Shows the item's text in the resource layout (a TextView, or a view holding one).</summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(Context).Inflate(_resource, parent, false);
            // A layout that is not itself a TextView is searched for its first TextView here, and
            // one with none shows nothing, while Android's ArrayAdapter, given only a resource id,
            // throws when the layout is not a TextView.
            var text = view as TextView ?? FindTextView(view);
            text?.SetText(GetItem(position)?.ToString(), TextView.BufferType.Normal);
            return view;
        }

        private static TextView FindTextView(View view)
        {
            if (view is ViewGroup group)
            {
                for (var index = 0; index < group.ChildCount; index++)
                {
                    var found = group.GetChildAt(index) as TextView ?? FindTextView(group.GetChildAt(index));
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource) : base(context, resource)
        {
        }

        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, objects.Cast<object>().ToList())
        {
        }

        public ArrayAdapter(Context context, int resource, T[] objects) : base(context, resource, objects.Cast<object>().ToList())
        {
        }

        public new T GetItem(int position)
        {
            return (T)ItemAt(position);
        }

        public int GetPosition(T item) => IndexOf(item);

        public void Add(T @object)
        {
            AddObject(@object);
        }

        public void AddAll(ICollection<T> collection)
        {
            AddObjects(collection.Cast<object>());
        }

        public void Remove(T @object)
        {
            RemoveObject(@object);
        }
    }

    public class FilterResults : Java.Lang.Object
    {
        public Java.Lang.Object Values { get; set; }
        public int Count { get; set; }
    }

    public abstract class Filter : Java.Lang.Object
    {
        protected abstract FilterResults PerformFiltering(Java.Lang.ICharSequence constraint);
        protected abstract void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results);

        /// <summary>Filters at once and publishes the results.</summary>
        public void InvokeFilter(Java.Lang.ICharSequence constraint)
        {
            // Runs both steps at once on the calling thread, while Android filters on a worker
            // thread and publishes the results later on the UI thread.
            PublishResults(constraint, PerformFiltering(constraint));
        }
    }
}
