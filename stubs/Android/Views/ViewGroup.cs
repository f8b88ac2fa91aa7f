// Stand-in for Mono.Android: Android.Views.ViewGroup, a view holding child views in order.
using Android.Content;

namespace Android.Views
{
    public class ViewGroup : View, IViewParent
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < _children.Count ? _children[index] : null;
        }

        public int IndexOfChild(View child)
        {
            return _children.IndexOf(child);
        }

        public virtual void AddView(View child)
        {
            AddView(child, -1);
        }

        public virtual void AddView(View child, int index)
        {
            if (child.Parent != null)
            {
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            }
            // An index past the end appends the child in this stub; Android's AddView throws
            // IndexOutOfBoundsException for it.
            if (index < 0 || index > _children.Count)
            {
                _children.Add(child);
            }
            else
            {
                _children.Insert(index, child);
            }
            child.Parent = this;
            child.LayoutParameters ??= GenerateLayoutParams();
        }

        /// <summary>The layout parameters a child gets when it is added without its own.</summary>
        internal virtual LayoutParams GenerateLayoutParams()
        {
            // This stub hands out MarginLayoutParams; Android's ViewGroup gives plain LayoutParams
            // of wrap_content by wrap_content.
            return new MarginLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
        }

        public void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child);
        }

        public void AddView(View child, int index, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child, index);
        }

        public virtual void RemoveView(View view)
        {
            if (_children.Remove(view))
            {
                view.Parent = null;
            }
        }

        public void RemoveViewAt(int index)
        {
            RemoveView(_children[index]);
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in _children.ToList())
            {
                RemoveView(child);
            }
        }

        internal override View FindViewTraversal(int id)
        {
            var found = base.FindViewTraversal(id);
            for (var index = 0; found == null && index < _children.Count; index++)
            {
                found = _children[index].FindViewTraversal(id);
            }
            return found;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }
}
