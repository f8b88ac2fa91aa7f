/*
 * Reads header settings from the fragment's Arguments bundle in OnCreate and applies them in
 * OnCreateView to a layout given by the subclass, which holds an icon, a title and an optional
 * subtitle. Android calls OnCreate before OnCreateView, so the fields are filled before the view
 * is built.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.Views.Dialogs.Abstract
{
    internal abstract class BaseDialogHeaderBottomSheet : BaseBottomSheetDialogFragment
    {
        protected int _layout;
        protected int _icon;
        protected int _iconTint;
        protected string _title;
        protected string _subtitle;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _layout = Arguments.GetInt("Layout");
            _icon = Arguments.GetInt("Icon", 0);
            _iconTint = Arguments.GetInt("Icon Tint", 0);
            // A missing title is shown as "?", but the subtitle has no fallback and may stay null.
            _title = Arguments.GetString("Title") ?? "?";
            _subtitle = Arguments.GetString("Subtitle");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(_layout, container, false);

            // An icon id of 0 hides the image view; the tint is applied only when both the icon
            // and the tint are nonzero.
            if (_icon != 0)
            {
                var icon = view.FindViewById<ImageView>(Resource.Id.imageview_icon);
                icon.SetImageResource(_icon);

                if (_iconTint != 0)
                    icon.SetColorFilter(App.GetColorCompat(_iconTint));
            }
            else
                view.FindViewById<ImageView>(Resource.Id.imageview_icon).SetVisible(false);

            view.FindViewById<TextView>(Resource.Id.textview_title)
                .SetText(_title)
                .ToFont();

            // This is the only place the subtitle view is made visible; with an empty subtitle it
            // keeps whatever visibility the layout gives it.
            if (_subtitle.IsNotEmpty())
                view.FindViewById<TextView>(Resource.Id.textview_subtitle)
                    .SetText(_subtitle)
                    .ToFont()
                    .SetVisible(true);

            return view;
        }
    }
}
