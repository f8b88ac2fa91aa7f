/*
 * Inflates a title, subtitle and detail row and appends it to a LinearLayout. Chained setters then
 * fill in the icon and texts, looking each view up again on every call.
 */
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.Views.Wrappers
{
    internal class TitleDetailView
    {
        public View View { get; }

        public TitleDetailView(LayoutInflater inflater, LinearLayout container)
        {
            // Inflated with attachToRoot false and then added by hand. The container still
            // supplies the layout params, but the call returns the row itself instead of the
            // container.
            View = inflater.Inflate(Resource.Layout.view_title_subtitle_bottombar, container, false);
            container.AddView(View);
        }

        /// <summary>
        /// Ids below 1 are ignored, so the icon keeps whatever visibility the layout gives it. A
        /// valid id is scaled to the icon_regular size and shown.
        /// </summary>
        public TitleDetailView SetIcon(int icon)
        {
            if (icon < 1)
            {
                return this;
            }

            View.FindViewById<ImageView>(Resource.Id.imageview_icon)
                .SetBitmapResized(icon, App.GetDimension(Resource.Dimension.icon_regular), App.GetDimension(Resource.Dimension.icon_regular))
                .SetVisible(true, ViewStates.Gone);

            return this;
        }

        /// <summary>
        /// Each text setter returns this, so the calls can be chained in any order after the
        /// constructor.
        /// </summary>
        public TitleDetailView SetTitle(string title)
        {
            View.FindViewById<TextView>(Resource.Id.textview_title)
                .SetText(title)
                .ToFont();

            return this;
        }

        public TitleDetailView SetSubtitle(string subtitle)
        {
            View.FindViewById<TextView>(Resource.Id.textview_subtitle)
                .SetText(subtitle)
                .ToFont();

            return this;
        }

        public TitleDetailView SetDetail(string details)
        {
            View.FindViewById<TextView>(Resource.Id.textview_details)
                .SetText(details)
                .ToFont();

            return this;
        }
    }
}
