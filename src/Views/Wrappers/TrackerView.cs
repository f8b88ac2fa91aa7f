/*
 * Wraps a collapsible tracker row with an icon, a title, an optional subtitle, an arrow and a
 * content area that hosts a fragment. The constructor fills in the static content and exposes the
 * parts the caller needs to expand the row and put a fragment in it. Clicks are handed to the
 * caller through SetOnClickListener.
 */
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.Views.Wrappers
{
    internal class TrackerView
    {
        public View View { get; }
        public ImageView ImageView_Icon { get; }
        public View ImageView_Arrow { get; }
        public LinearLayout Container_FragmentContainer { get; }
        public FragmentContainerView FragmentContainer { get; }

        public TrackerView(View view, int icon, string title, string subtitle)
        {
            View = view;
            ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_icon)
                .SetImageResized(icon, Resource.Dimension.frames_recyclers_list);
            view.FindViewById<TextView>(Resource.Id.textview_title)
                .SetText(title)
                .ToFont();

            // The subtitle view is made visible and filled only when the text is not empty;
            // otherwise it keeps its layout state.
            if (StringExtensions.IsNotEmpty(subtitle))
            {
                view.FindViewById<TextView>(Resource.Id.textview_subtitle)
                    .SetText(subtitle)
                    .SetVisible(true, ViewStates.Gone)
                    .ToFont();
            }

            ImageView_Arrow = view.FindViewById<View>(Resource.Id.imageview_arrow);
            // Layout changes inside the content area are animated, so adding or hiding content
            // there animates.
            Container_FragmentContainer = view.FindViewById<LinearLayout>(Resource.Id.container_content)
                .SetAnimateLayoutChanges();
            FragmentContainer = view.FindViewById<FragmentContainerView>(Resource.Id.container_fragment);
            // Each row gets a fresh generated id, so several rows built from the same layout do
            // not share one fragment container id when fragments are placed by id.
            FragmentContainer.Id = View.GenerateViewId();
        }

        public void SetOnClickListener(View.IOnClickListener listener)
        {
            View.SetOnClickListener(listener);
        }
    }
}
