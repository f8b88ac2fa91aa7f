/*
 * Reads the layout, icon, title and subtitle from Arguments in OnCreate. OnCreateView then
 * inflates that layout, shows the icon resized to the medium header size and fills in the texts.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.Views.Dialogs.Abstract
{
    internal abstract class BaseSourceHeaderBottomSheet : BaseBottomSheetDialogFragment
    {
        protected int _layout;
        protected int _icon;
        protected string _title;
        protected string _subtitle;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _layout = Arguments.GetInt("Layout");
            _icon = Arguments.GetInt("Icon");
            // Missing strings get no fallback: the title is set even when null, and the subtitle
            // is checked before use.
            _title = Arguments.GetString("Title");
            _subtitle = Arguments.GetString("Subtitle");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(_layout, container, false);

            view.FindViewById<ImageView>(Resource.Id.imageview_icon)
                .SetBitmapResized(_icon, App.GetDimension(Resource.Dimension.constantHeaderIconSizeMedium), App.GetDimension(Resource.Dimension.constantHeaderIconSizeMedium));

            view.FindViewById<TextView>(Resource.Id.textview_title).SetText(_title)
                .ToFont();

            // The subtitle view is written only when a subtitle was passed; otherwise it keeps the
            // layout's own text.
            if (_subtitle is not null)
                view.FindViewById<TextView>(Resource.Id.textview_subtitle).SetText(_subtitle)
                    .ToFont();

            return view;
        }

    }
}
