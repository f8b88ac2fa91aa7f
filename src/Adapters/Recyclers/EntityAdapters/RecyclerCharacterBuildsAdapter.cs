/*
 * Lists characters with a label counting their builds, in either a vertical row layout or a grid.
 * Binding first fills the name, icon, rarity stars and background, then picks a counting strategy.
 * With no build collection supplied, counts come from the game database or from the character's
 * own builds. With a collection, counts come from that collection. Traveler is handled separately
 * in both strategies, through dedicated traveler calls rather than per-character lookups.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Adapters.Recyclers.Abstract;
using GenshinAssistant.Enums;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Singletons;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Adapters.Recyclers.EntityAdapters {
    internal class RecyclerCharacterBuildsAdapter : BaseRecyclerEntityAdapter<Character> {
        public override int ItemCount => FilterableList.Count;

        public override List<Character> BindingList => FilterableList;

        /// <summary>
        /// Optional selection of builds; because the field is readonly, a null value keeps binding
        /// on the all-builds strategy for the adapter's whole lifetime.
        /// </summary>
        private readonly CharacterBuildCollection _builds;

        public RecyclerCharacterBuildsAdapter(List<Character> items, CharacterBuildCollection builds, RecyclerLayout layout) : base(items, layout) {
            _builds = builds;
        }

        public override RecyclerView.ViewHolder CreateViewHolder(View view, ViewGroup parent) {
            return new RecyclerViewHolder(view, RecyclerLayout, new Action<int>(InvokeItemClick), new Action<int>(InvokeItemLongClick)); ;
        }

        public override void BindViewHolder(RecyclerView.ViewHolder holder, Character character) {
            var viewHolder = holder as RecyclerViewHolder;
            viewHolder.BindViewHolder(character);

            // The null check picks the strategy on each bind; the holder's name, icon and rarity
            // views are already filled at this point.
            if (_builds == null) {
                BindViewHolderAllBuildsStrategy(viewHolder, character);
                return;
            }

            BindViewHolderSelectedBuildsStrategy(viewHolder, character);
        }

        private void BindViewHolderAllBuildsStrategy(RecyclerViewHolder viewHolder, Character character) {

            // The Traveler check runs before TryGetBuilds, so a Traveler's label shows the total
            // of all traveler builds in the database, whatever its own builds hold.
            if (character is Traveler) {
                var size = Singleton<GIDatabase>.Instance.GetAllTravelerBuilds().Count;
                viewHolder.SetLabel(size);
                return;
            }

            if (character.TryGetBuilds(out var builds)) {
                viewHolder.SetLabel(builds.Count);
                return;
            }

            // A character with no builds found still gets the label "0 Builds", so a recycled row
            // never keeps the previous count.
            viewHolder.SetLabel(0);
        }

        private void BindViewHolderSelectedBuildsStrategy(RecyclerViewHolder viewHolder, Character character) {
            if (character is Traveler) {
                viewHolder.SetLabel(_builds.GetTravelerBuildCount());
                return;
            }

            viewHolder.SetLabel(_builds.GetCharacterBuildCount(character));
        }

        public override int GetItemLayout() {
            // Only Vertical uses the linear layout; every other layout value falls back to the
            // grid layout.
            return RecyclerLayout switch
            {
                RecyclerLayout.Vertical => Resource.Layout.layout_item_linear_rarity,
                _ => Resource.Layout.layout_item_grid_rarity

            };
        }

        private class RecyclerViewHolder : BaseViewHolder {
            public ImageView Background { get; }

            public TextView TextView_Name { get; }
            public ImageView ImageView_Icon { get; }
            public ImageView ImageView_Rarity { get; }

            public TextView TextView_Label { get; }
            /// <summary>
            /// Stored so the rarity background is chosen for the same layout the adapter was
            /// created with.
            /// </summary>
            public RecyclerLayout RecyclerLayout { get; }

            public RecyclerViewHolder(View view, RecyclerLayout layout, Action<int> onItemClick, Action<int> onItemLongClick) : base(view, onItemClick, onItemLongClick) {
                RecyclerLayout = layout;

                Background = view.FindViewById<ImageView>(Resource.Id.imageview_linear_background);

                TextView_Name = view.FindViewById<TextView>(Resource.Id.textview_linear_subtitle).ToFont();
                TextView_Label = view.FindViewById<TextView>(Resource.Id.textview_linear_item_label).ToFont();
                ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.imageview_linear_item_icon);
                ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.imageview_linear_item_rarity);

                var builds = view.FindViewById<View>(Resource.Id.view_builds_group);
                // Hides the builds group with Gone so it takes no space; the null-conditional lets
                // layouts without that view pass through.
                builds?.SetVisible(false, ViewStates.Gone);
            }

            public void BindViewHolder(Character character) {
                TextView_Name.SetText(character.DisplayName);
                ImageView_Icon.SetImageResource(character.Icon);

                ImageView_Rarity.SetRarityStars(character);
                Background.SetRarityBackgroundSRC(character, RecyclerLayout);
            }

            /// <summary>
            /// Picks singular or plural: 0 gives "0 Builds", 1 gives "1 Build", and any other
            /// value, such as 4 or a negative number, uses the plural form, for example "4 Builds".
            /// </summary>
            public void SetLabel(int count) {

                if (count == 0) {
                    TextView_Label.SetText("0 Builds");
                    return;
                }

                if (count == 1) {
                    TextView_Label.SetText("1 Build");
                    return;
                }

                TextView_Label.SetText($"{count} Builds");
                return;
            }
        }
    }
}
