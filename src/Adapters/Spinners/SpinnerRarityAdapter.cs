/*
 * Supplies spinner rows that show a rarity label next to each entity's name and icon. The closed
 * view inflates spinner_entity_rarity. The drop-down rows inflate spinner_entity_main and look up
 * the rarity TextView in it. Position 0 is a placeholder that is hidden in the drop-down and never
 * selectable, and disabled entities get a gray background.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters.Spinners
{
    class SpinnerRarityAdapter : ArrayAdapter<GIEntity>
    {
        public SpinnerRarityAdapter(
            Context context,
            List<GIEntity> items)
            : base(
                  context, 
                  0, 
                  items)
        {

        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var entity = GetItem(position);
            // A null item stops rendering with an exception.
            if (entity == null)
                throw new NullReferenceException("entity");

            if (convertView == null)
                convertView = LayoutInflater.From(Context).Inflate(Resource.Layout.spinner_entity_rarity, parent, false);

            var rarity = convertView.FindViewById<TextView>(Resource.Id.rarity);
            var icon = convertView.FindViewById<ImageView>(Resource.Id.common_image);
            var name = convertView.FindViewById<TextView>(Resource.Id.textView1);
            // In the closed view the placeholder keeps its name but hides its icon.
            if (position == 0) { icon.Visibility = ViewStates.Gone; }
            name.SetText(entity.Name, TextView.BufferType.Normal);
            // Width and height both come from icon_width, so the icon is drawn square.
            icon.SetBitmapResized(entity.Icon, App.GetDimension(Resource.Dimension.icon_width), App.GetDimension(Resource.Dimension.icon_width));
            // Only entities that implement IRarity get a label, built by RarityPlusStar.
            if (entity is IRarity r) { rarity.SetText(r.RarityPlusStar()); }
            convertView.SetBackgroundColor(GetSpinnerColor(entity));
            return convertView;
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            var entity = GetItem(position);

            if (entity == null)
                throw new NullReferenceException("entity");

            if (convertView == null)
                convertView = LayoutInflater.From(Context).Inflate(Resource.Layout.spinner_entity_main, parent, false);

            var rarity = convertView.FindViewById<TextView>(Resource.Id.rarity);
            var icon = convertView.FindViewById<ImageView>(Resource.Id.common_image);
            var name = convertView.FindViewById<TextView>(Resource.Id.textView1);

            // The placeholder returns early with name, icon and rarity all hidden.
            if (position == 0)
            {
                name.Visibility = ViewStates.Gone;
                icon.Visibility = ViewStates.Gone;
                rarity.Visibility = ViewStates.Gone;
                return convertView;
            }

            // Visibility is restored because a recycled view may come from the placeholder row.
            name.Visibility = ViewStates.Visible;
            icon.Visibility = ViewStates.Visible;
            rarity.Visibility = ViewStates.Visible;

            name.SetText(entity.Name, TextView.BufferType.Normal);
            icon.SetBitmapResized(entity.Icon, App.GetDimension(Resource.Dimension.icon_width), App.GetDimension(Resource.Dimension.icon_width));
            // Entities without IRarity get empty text, so a recycled row shows no earlier entity's
            // rarity.
            if (entity is IRarity r) { rarity.SetText(r.RarityPlusStar()); } else { rarity.SetText(""); }
            convertView.SetBackgroundColor(GetSpinnerColor(entity));

            return convertView;
        }

        public override bool IsEnabled(int position)
        {
            if (position == 0)
                return false;

            var entity = this.GetItem(position);

            // Position 0 is never selectable, and among entities only a Character with IsDisabled
            // set is blocked.
            return !(entity is Character character) || !character.IsDisabled;
        }

        private Android.Graphics.Color GetSpinnerColor(GIEntity entity)
        {
            return entity.IsDisabled ? Android.Graphics.Color.Gray : Android.Graphics.Color.Transparent;
        }
    }
}
