/*
 * Shows characters or weapons as cards, each with its icon, a rarity background and a level label
 * read from the tracker for the feature given to the adapter. Item clicks are forwarded as the
 * ItemClick event with the adapter position, and long clicks do nothing. The card list is the
 * caller's own list, so GetItem and ItemCount reflect changes the caller makes to it.
 */
using Android.Graphics;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Singletons;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters.Recyclers
{
    internal class RecyclerEntityCardAdapter<T> : RecyclerView.Adapter where T : GIEntity
    {
        private readonly List<T> _items;
        /// <summary>
        /// Passed unchanged to every view holder and used as the tracker key when levels are looked
        /// up.
        /// </summary>
        private string _trackerFeature;

        public override int ItemCount => _items.Count;
        public event Action<int> ItemClick;

        public RecyclerEntityCardAdapter(List<T> referenceList, string trackerFeature)
        {
            // The list is stored as given, not copied.
            _items = referenceList;
            _trackerFeature = trackerFeature;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            Android.Views.View itemView = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.character_item_card_display, parent, false);
            return new RecyclerViewHolder(itemView, _trackerFeature, InvokeItemClick, InvokeItemLongClick);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            T item = _items[position];
            if (holder is RecyclerViewHolder viewHolder)
            {
                // Only Character and Weapon items are bound; any other GIEntity leaves the card's
                // views as they were.
                switch (item)
                {
                    case Character character:
                        viewHolder.BindViewHolder(character);
                        break;
                    case Weapon weapon:
                        viewHolder.BindViewHolder(weapon);
                        break;
                }
            }
        }
        private void InvokeItemClick(int adapterPosition) => ItemClick?.Invoke(adapterPosition);
        /// <summary>
        /// Long clicks reach this method and have no effect.
        /// </summary>
        private void InvokeItemLongClick(int adapterPosition) { }
        public T GetItem(int position) => _items[position];

        private class RecyclerViewHolder : Abstract.BaseViewHolder
        {
            public ImageView ImageView_Background { get; }
            public ImageView ImageView_Icon { get; }
            public ImageView ImageView_Element { get; }
            public TextView TextView_Label { get; }
            public TextView TextView_Description { get; }
            public string Feature { get; }
            public RecyclerViewHolder(Android.Views.View view, string feature, Action<int> onItemClick, Action<int> onItemLongClick) : base(view, onItemClick, onItemLongClick)
            {
                ImageView imageNotification = view.FindViewById<ImageView>(Resource.Id.imageview_notification);
                // This adapter does not use the card layout's notification badge, so it is hidden
                // once per holder.
                imageNotification.SetVisible(false);
                ImageView_Background = view.FindViewById<ImageView>(Resource.Id.imageview_background_item);
                ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_item_icon);
                ImageView_Element = view.FindViewById<ImageView>(Resource.Id.imageview_element);
                TextView_Description = view.FindViewById<TextView>(Resource.Id.textview_description);
                TextView_Label = view.FindViewById<TextView>(Resource.Id.textview_label).ToFont();
                // This is decided by the adapter's type argument, not by the bound item, so the
                // element icon shows on every card of a Character adapter and on none of a Weapon
                // adapter.
                ImageView_Element.SetVisible(typeof(T) == typeof(Character));
                Feature = feature;
            }
            public void BindViewHolder(Character character)
            {
                ImageView_Background.SetRarityCardBackgroundSRC(character);
                ImageView_Icon.SetImageResource(character.Icon);
                ImageView_Element.SetImageResource(character.Element);
                TextView_Description.SetText(character.DisplayName);
                // The level comes from this character's tracker entry under Feature, so level 80
                // gives the label "Lv. 80".
                int level = Singleton<TrackerSystem>.Instance.GetCharacterTracker(character, Feature).GetLevel();
                TextView_Label.SetText($"Lv. {level}");
            }
            public void BindViewHolder(Weapon weapon)
            {
                ImageView_Background.SetRarityCardBackgroundSRC(weapon);
                ImageView_Icon.SetImageResource(weapon.Icon);
                TextView_Description.SetText(weapon.Name);
                // Weapons are looked up with the extra argument 0, and their level is read from
                // the Level property rather than from a method.
                int level = Singleton<TrackerSystem>.Instance.GetWeaponTracker(weapon, 0, Feature).Level;
                TextView_Label.SetText($"Lv. {level}");
            }
        }
    }
}
