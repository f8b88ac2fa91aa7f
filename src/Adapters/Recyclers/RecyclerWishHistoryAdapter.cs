/*
 * Shows wish history entries with the pulled item's name, time, icon, rarity and a type icon.
 * Binding looks up the entry's name in the shared game database, choosing the lookup by item type.
 * The holder then fills the row from whichever character or weapon was found. The click and
 * long-click actions passed to each holder are empty.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.API.Gacha;
using GenshinAssistant.Adapters.Recyclers.Abstract;
using GenshinAssistant.Enums;
using GenshinAssistant.Singletons;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters.Recyclers {
    internal class RecyclerWishHistoryAdapter : BaseRecyclerAdapter<WishModel> {
        /// <summary>
        /// Binds the unfiltered reference list, and the count reads the same list.
        /// </summary>
        public override List<WishModel> BindingList => ReferenceList;

        public override int ItemCount => ReferenceList.Count;

        public RecyclerWishHistoryAdapter(List<WishModel> items) : base(items, RecyclerLayout.Vertical) { }

        public override RecyclerView.ViewHolder CreateViewHolder(View view, ViewGroup parent) {
            // Both click actions are empty lambdas, so taps on a row reach nothing in this
            // adapter.
            return new RecyclerWishViewHolder(view, RecyclerLayout, GetItemLayout(), new Action<int>((x) => { }), new Action<int>((x) => { }));
        }

        public override void BindViewHolder(RecyclerView.ViewHolder holder, WishModel history) {
            // A null entry returns early, leaving whatever a recycled holder showed before.
            if (history == null) {
                return;
            }

            var recyclerHolder = holder as RecyclerWishViewHolder;

            // ItemType is matched as an exact string; any other type, or a name the database
            // cannot resolve, leaves the holder unchanged from its previous use.
            switch (history.ItemType) {
                case "Character":
                    if (Singleton<GIDatabase>.Instance.TryGetCharacter(history.Name, out Character character)) {
                        recyclerHolder.BindViewHolder(history, character);
                    }
                    break;
                case "Weapon":
                    if (Singleton<GIDatabase>.Instance.TryGetWeapon(history.Name, out Weapon weapon)) {
                        recyclerHolder.BindViewHolder(history, weapon);
                    }
                    break;
            }
        }

        public override int GetItemLayout() {
            return Resource.Layout.layout_item_wish;
        }

        /// <summary>
        /// Both bind overloads fill the same set of views, so a row is fully overwritten whether it
        /// was last bound to a character or to a weapon.
        /// </summary>
        private class RecyclerWishViewHolder : BaseViewHolder {
            public ImageView Background { get; }

            public TextView TextView_Name { get; }
            public TextView TextView_Label { get; }

            public View Divider { get; }
            public ImageView ImageView_Icon { get; }
            public ImageView ImageView_Detail_Icon { get; }
            public ImageView ImageView_Rarity { get; }

            /// <summary>
            /// Passed to the rarity background so that it matches the vertical layout this adapter
            /// always uses.
            /// </summary>
            public RecyclerLayout RecyclerLayout { get; }
            public int ItemLayout { get; }

            public RecyclerWishViewHolder(View view, RecyclerLayout layout, int itemLayout, Action<int> onItemClick, Action<int> onItemLongClick) : base(view, onItemClick, onItemLongClick) {
                RecyclerLayout = layout;
                ItemLayout = itemLayout;

                Background = view.FindViewById<ImageView>(Resource.Id.imageview_wish_background);

                TextView_Name = view.FindViewById<TextView>(Resource.Id.textview_wish_name).ToFont();
                ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_wish_icon);
                ImageView_Detail_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_wish_type_icon);
                TextView_Label = view.FindViewById<TextView>(Resource.Id.textview_wish_time).ToFont();

                Divider = view.FindViewById<View>(Resource.Id.view_wish_divider);
                ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.imageview_wish_rarity);
            }

            /// <summary>
            /// Character rows use the display name and show the character's element as the type
            /// icon.
            /// </summary>
            public void BindViewHolder(WishModel history, Character character) {
                TextView_Name.SetText(character.DisplayName);
                TextView_Label.SetText(history.Time.ToDateAndTimeString());
                ImageView_Icon.SetImageResource(character.Icon);

                ImageView_Rarity.SetRarityStars(character);
                Background.SetRarityBackgroundSRC(character, RecyclerLayout);
                ImageView_Detail_Icon.SetImageResource(character.Element);
            }

            /// <summary>
            /// Weapon rows use the weapon's Name and show its weapon type as the type icon.
            /// </summary>
            public void BindViewHolder(WishModel history, Weapon weapon) {
                TextView_Name.SetText(weapon.Name);
                TextView_Label.SetText(history.Time.ToDateAndTimeString());
                ImageView_Icon.SetImageResource(weapon.Icon);

                ImageView_Rarity.SetRarityStars(weapon);
                Background.SetRarityBackgroundSRC(weapon, RecyclerLayout);
                // Bow, Catalyst, Claymore and Polearm map to their own icons; every other
                // TypeOfWeapon value falls back to the sword icon.
                ImageView_Detail_Icon.SetImageResource(weapon.TypeOfWeapon switch
                {
                    TypeOfWeapon.Bow => Resource.Drawable.svg_bow,
                    TypeOfWeapon.Catalyst => Resource.Drawable.svg_catalyst,
                    TypeOfWeapon.Claymore => Resource.Drawable.svg_claymore,
                    TypeOfWeapon.Polearm => Resource.Drawable.svg_polearm,
                    _ => Resource.Drawable.svg_sword,
                });
            }
        }
    }
}
