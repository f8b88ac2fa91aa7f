/*
 * Lists game entities for picking in grid or row layouts, and marks those whose names are in a
 * shared selection list with an overlay and a check mark. Counting and binding go through the base
 * class's filterable list, so positions refer to the currently filtered entries. Selection is kept
 * by name, not by position, which lets GetSelectedPositions map it back onto whatever list is
 * showing. The nested holder dispatches on the entity's runtime type to fill the name, icon,
 * rarity stars and background, and namecards are handled separately.
 */
using Android.Graphics;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Adapters.Recyclers.Abstract;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters.Recyclers
{
    internal class RecyclerEntitySelectorAdapter<T> : BaseRecyclerEntityAdapter<T>, IRecyclerEntitySelectorAdapter, IRecyclerEntityAdapter where T : GIEntity
    {
        /// <summary>
        /// Names of the selected entities, held by reference and only read here, so a change to the
        /// list shows once the affected items are rebound.
        /// </summary>
        private readonly List<string> _selected;

        /// <summary>
        /// Both the count and the bound list use FilterableList, so a filter in the base class
        /// changes what is shown and what positions mean.
        /// </summary>
        public override int ItemCount => FilterableList.Count;
        public override List<T> BindingList => FilterableList;

        public RecyclerEntitySelectorAdapter(List<T> items, List<string> selected, RecyclerLayout layout) : base(items, layout) => _selected = selected;

        public override RecyclerView.ViewHolder CreateViewHolder(Android.Views.View view, Android.Views.ViewGroup parent)
        {
            return new RecyclerEntitySelectorViewHolder(view, RecyclerLayout, InvokeItemClick, InvokeItemLongClick);
        }
        public override void BindViewHolder(RecyclerView.ViewHolder holder, T entity)
        {
            (holder as RecyclerEntitySelectorViewHolder).SetSelected(_selected.Contains(entity.Name));
            (holder as RecyclerEntitySelectorViewHolder).BindViewHolder(entity);
        }
        /// <summary>
        /// In a grid, namecards use their own layout and other entities use the entity selector
        /// layout; every other layout value gets the row layout, namecards included.
        /// </summary>
        public override int GetItemLayout() => RecyclerLayout switch
        {
            RecyclerLayout.Grid => (typeof(T) == typeof(Namecard)) ? Resource.Layout.namecard_selector_display : Resource.Layout.entity_selector_display,
            _ => Resource.Layout.row_entity_selector_display,
        };
        /// <summary>
        /// Maps each selected name to its index in the currently bound list, in selection order.
        /// Names not in that list are skipped, and a name found more than once yields its first
        /// index. For example, selection [A, C] over bound list [C, B] gives [0].
        /// </summary>
        public List<int> GetSelectedPositions()
        {
            List<int> positions = new List<int>();
            for (int i = 0; i < _selected.Count; i++)
            {
                string name = _selected[i];
                int pos = BindingList.FindIndex(x => x.Name == name);
                if (pos >= 0) positions.Add(pos);
            }
            return positions;
        }
        /// <summary>
        /// These explicit interface members forward to the adapter's own notify methods, so code
        /// holding only IRecyclerEntityAdapter can refresh the list.
        /// </summary>
        void IRecyclerEntityAdapter.NotifyDataSetChanged() => base.NotifyDataSetChanged();
        void IRecyclerEntityAdapter.NotifyItemChanged(int position) => base.NotifyItemChanged(position);

        private class RecyclerEntitySelectorViewHolder : Abstract.BaseViewHolder
        {
            public ImageView Background { get; }
            public TextView TextView_Name { get; }
            public ImageView ImageView_Icon { get; }
            public ImageView ImageView_Rarity { get; }
            public TextView TextView_Label { get; }
            public Android.Views.View AlphaBannerSelected { get; }
            public Android.Views.View CheckMarkSelected { get; }
            public RecyclerLayout RecyclerLayout { get; }
            public RecyclerEntitySelectorViewHolder(Android.Views.View view, RecyclerLayout layout, Action<int> onItemClick, Action<int> onItemLongClick) : base(view, onItemClick, onItemLongClick)
            {
                RecyclerLayout = layout;
                Background = view.FindViewById<ImageView>(Resource.Id.ImageBackground);
                TextView_Name = view.FindViewById<TextView>(Resource.Id.nameOfentity).ToFont();
                TextView_Label = view.FindViewById<TextView>(Resource.Id.textview_label);
                ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.ImageIcon);
                // The rarity stars are drawn into the view that has the notification id.
                ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.imageview_notification);
                AlphaBannerSelected = view.FindViewById(Resource.Id.alpha_banner);
                CheckMarkSelected = view.FindViewById(Resource.Id.selected);
                // Namecards keep the label for their type and keep their layout's scaling. Other
                // entities hide the label, and their background is stretched to fit in grid cells
                // or cropped in rows.
                if (typeof(T) != typeof(Namecard))
                {
                    Background.SetScaleType(RecyclerLayout == RecyclerLayout.Grid ? ImageView.ScaleType.FitXy : ImageView.ScaleType.CenterCrop);
                    TextView_Label.SetVisible(false);
                }
            }
            public void BindViewHolder(T entity)
            {
                // Dispatch is on the runtime type, so an entity of any other type leaves the
                // holder's previous content in place.
                switch (entity)
                {
                    case Character character:
                        BindViewHolder(character);
                        break;
                    case Weapon weapon:
                        BindViewHolder(weapon);
                        break;
                    case ArtifactSet artifact:
                        BindViewHolder(artifact);
                        break;
                    case Material material:
                        BindViewHolder(material);
                        break;
                    case Namecard namecard:
                        BindViewHolder(namecard);
                        break;
                }
            }
            private void BindViewHolder(Character character)
            {
                TextView_Name.SetText(character.DisplayName);
                ImageView_Icon.SetImageResource(character.Icon);
                ImageView_Rarity.SetRarityStars(character);
                Background.SetRarityBackgroundSRC(character, RecyclerLayout);
            }
            private void BindViewHolder(Weapon weapon)
            {
                TextView_Name.SetText(weapon.Name);
                ImageView_Icon.SetImageResource(weapon.Icon);
                ImageView_Rarity.SetRarityStars(weapon);
                Background.SetRarityBackgroundSRC(weapon, RecyclerLayout);
            }
            private void BindViewHolder(ArtifactSet artifact)
            {
                TextView_Name.SetText(artifact.Name);
                // After the name is set, if the view's last layout split it over two lines, the
                // name is replaced with a manually hyphenated break.
                if (artifact.Name == "Thundersoother" && TextView_Name.LineCount == 2)
                    TextView_Name.SetText("Thunder-\nsoother");
                ImageView_Icon.SetImageResource(artifact.Icon);
                ImageView_Rarity.SetRarityStars(artifact);
                Background.SetRarityBackgroundSRC(artifact, RecyclerLayout);
            }
            private void BindViewHolder(Material material)
            {
                TextView_Name.SetText(material.Name);
                ImageView_Icon.SetImageResource(material.Icon);
                ImageView_Rarity.SetRarityStars(material);
                Background.SetRarityBackgroundSRC(material, RecyclerLayout);
            }
            /// <summary>
            /// Namecards get no rarity stars or background; their label shows the namecard type
            /// instead.
            /// </summary>
            public void BindViewHolder(Namecard namecard)
            {
                ImageView_Icon.SetImageResource(namecard.Icon);
                TextView_Name.SetText(namecard.Name);
                TextView_Label.SetText(namecard.TypeOfNamecard);
            }
            /// <summary>
            /// The overlay and check mark are toggled together, so one never shows without the
            /// other.
            /// </summary>
            public void SetSelected(bool value)
            {
                AlphaBannerSelected.SetVisible(value);
                CheckMarkSelected.SetVisible(value);
            }
        }
    }
}
