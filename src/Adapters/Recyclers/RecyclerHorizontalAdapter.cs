/*
 * Shows characters in a horizontal strip of cards with a background, an icon, an element icon and
 * the character's display name. The holder hides the card's notification badge and description
 * once when it is created, and binding fills only the remaining views. Clicks surface as ItemClick
 * with the adapter position, which GetItem turns back into a character from the same list; long
 * clicks do nothing.
 */
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters.Recyclers
{
    internal class RecyclerHorizontalAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// The caller's list is stored without copying, so ItemCount and GetItem follow it once the
        /// caller notifies.
        /// </summary>
        private readonly List<Character> _items;

        public override int ItemCount => _items.Count;
        public event Action<int> ItemClick;

        public RecyclerHorizontalAdapter(List<Character> referenceList) => _items = referenceList;

        public override RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            Android.Views.View itemView = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.character_horizontal_item_display, parent, false);
            return new RecyclerViewHolder(itemView, InvokeItemClick, InvokeItemLongClick);
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Character item = _items[position];
            // Holders of any other type are skipped without binding.
            if (holder is RecyclerViewHolder viewholder) viewholder.BindViewHolder(item);
        }
        private void InvokeItemClick(int adapterPosition) => ItemClick?.Invoke(adapterPosition);
        private void InvokeItemLongClick(int adapterPosition) { }
        public Character GetItem(int position) => _items[position];

        private class RecyclerViewHolder : Abstract.BaseViewHolder
        {
            public ImageView ImageView_Background { get; }
            public ImageView ImageView_Icon { get; }
            public ImageView ImageView_Element { get; }
            public TextView TextView_Label { get; }
            public TextView TextView_Description { get; }

            public RecyclerViewHolder(Android.Views.View view, Action<int> onItemClick, Action<int> onItemLongClick) : base(view, onItemClick, onItemLongClick)
            {
                ImageView imageView_notification = view.FindViewById<ImageView>(Resource.Id.imageview_notification);
                imageView_notification.SetVisible(false);
                ImageView_Background = view.FindViewById<ImageView>(Resource.Id.imageview_background_item);
                ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_item_icon);
                ImageView_Element = view.FindViewById<ImageView>(Resource.Id.imageview_element);
                // SetVisible is chained, so the field holds the already hidden description view,
                // and nothing here shows it again.
                TextView_Description = view.FindViewById<TextView>(Resource.Id.textview_description).SetVisible(false);
                TextView_Label = view.FindViewById<TextView>(Resource.Id.textview_label).ToFont();
            }
            public void BindViewHolder(Character character)
            {
                ImageView_Background.SetRarityCardBackgroundSRC(character);
                ImageView_Icon.SetImageResource(character.Icon);
                ImageView_Element.SetImageResource(character.Element);
                // On this card the label carries the name rather than a level.
                TextView_Label.SetText(character.DisplayName);
            }
        }
    }
}
