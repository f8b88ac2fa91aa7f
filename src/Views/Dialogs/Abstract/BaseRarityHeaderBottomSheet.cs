/*
 * Builds a bottom-sheet header from Arguments values: an icon resized to a fixed size, a title, a
 * subtitle and a rarity image. OnCreate copies the bundle into fields, and OnCreateView, which
 * Android calls afterwards, inflates the subclass layout and fills it. SetRarity turns the rarity
 * number into a drawable.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Extensions;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;

namespace GenshinAssistant.Views.Dialogs.Abstract
{
    internal abstract class BaseRarityHeaderBottomSheet : BaseBottomSheetDialogFragment
    {
        protected int _icon;
        protected string _title;
        protected string _subtitle;
        protected int _rarity;
        protected int _layout;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _layout = Arguments.GetInt("Layout");
            _icon = Arguments.GetInt("Icon");
            _title = Arguments.GetString("Title") ?? "?";
            // Both texts fall back to "?" when absent, so the subtitle view is always filled,
            // unlike the header whose subtitle is optional.
            _subtitle = Arguments.GetString("Subtitle") ?? "?";
            // A missing "Rarity" key reads as 0, which SetRarity treats as out of range.
            _rarity = Arguments.GetInt("Rarity");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(_layout, container, false);

            // Width and height use the same dimension, so the icon is resized to a square.
            view.FindViewById<ImageView>(Resource.Id.imageview_icon)
                .SetBitmapResized(_icon, App.GetDimension(Resource.Dimension.constantCharacterHeaderIconSize), App.GetDimension(Resource.Dimension.constantCharacterHeaderIconSize));

            view.FindViewById<TextView>(Resource.Id.textview_title).SetText(_title)
                .ToFont();

            view.FindViewById<TextView>(Resource.Id.textview_subtitle).SetText(_subtitle)
                .ToFont();

            SetRarity(view.FindViewById<ImageView>(Resource.Id.imageview_rarity), _rarity);

            return view;
        }

        /// <summary>
        /// Maps rarity 1 to 5 onto the matching drawable. Any other value, such as 0 or 6, hides
        /// the image view rather than showing a placeholder.
        /// </summary>
        private void SetRarity(ImageView imageview, int rarity)
        {
            switch (rarity)
            {
                case 1:
                    imageview.SetImageResource(Resource.Drawable.material_rarity_one);
                    break;
                case 2:
                    imageview.SetImageResource(Resource.Drawable.material_rarity_two);
                    break;
                case 3:
                    imageview.SetImageResource(Resource.Drawable.material_rarity_three);
                    break;
                case 4:
                    imageview.SetImageResource(Resource.Drawable.material_rarity_four);
                    break;
                case 5:
                    imageview.SetImageResource(Resource.Drawable.material_rarity_five);
                    break;
                default:
                    imageview.SetVisible(false);
                    break;
            }
        }
    }
}
