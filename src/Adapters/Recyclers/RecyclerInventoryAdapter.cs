/*
 * Binds characters, weapons, artifact sets or materials into inventory RecyclerView rows that show
 * the player's progress beside each entry. A constructor flag decides, once, whether count and
 * binding read the filtered list or the full reference list. Both go through that same flag, so
 * they always agree. Each holder finds its views at creation and shows the label icon and extra
 * container only for the types that use them. Binding dispatches on runtime type and reads current
 * values from the TrackerSystem and InventorySystem singletons for characters, weapons and
 * materials.
 */
using System;
using System.Collections.Generic;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Adapters.Recyclers.Abstract;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Singletons;
using Android.Views;
using Android.Widget;

namespace GenshinAssistant.Adapters.Recyclers
{
    class RecyclerInventoryAdapter<T> : BaseRecyclerEntityAdapter<T>, IRecyclerEntityAdapter where T : GIEntity
    {
        /// <summary>
        /// This is readonly, so the choice of list cannot change after construction.
        /// </summary>
        readonly bool _filterable;
        public override int ItemCount => GetItemCount();
        public override List<T> BindingList => GetBindingList();

        // Initialization
        public RecyclerInventoryAdapter(List<T> items, RecyclerLayout layout, bool filterable = false) : base(items, layout)
        {
            _filterable = filterable;
        }

        // Conflict-free...
        public int GetItemCount() => _filterable 
            ? FilterableList.Count 
            : ReferenceList.Count;
        /// <summary>
        /// Paired with GetItemCount, so every index below the count is valid in the list returned
        /// here.
        /// </summary>
        public List<T> GetBindingList() => _filterable 
            ? FilterableList 
            : ReferenceList;

        // Common implementation
        public override RecyclerView.ViewHolder CreateViewHolder(View view, ViewGroup parent) => 
            new RecyclerInventoryViewHolder(view, RecyclerLayout, InvokeItemClick, InvokeItemLongClick);
        /// <summary>
        /// Looks up the entity by the holder's AbsoluteAdapterPosition rather than the position
        /// argument, in whichever list _filterable selects. Binding is skipped when that slot holds
        /// null.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var entity = GetBindingList()[holder.AbsoluteAdapterPosition];
            if (entity != null) BindViewHolder(holder, entity);
        }
        public override void BindViewHolder(RecyclerView.ViewHolder holder, T entity) => 
            (holder as RecyclerInventoryViewHolder).BindViewHolder(entity);
        /// <summary>
        /// The layout depends only on grid or linear mode, never on the entity type.
        /// </summary>
        public override int GetItemLayout() => RecyclerLayout == RecyclerLayout.Grid
            ? Resource.Layout.view_holder_grid_image_inventory
            : Resource.Layout.view_holder_linear_image_inventory;

        // Interface implement methods
        void IRecyclerEntityAdapter.NotifyDataSetChanged()
        {
            // This forwarding lets callers holding only IRecyclerEntityAdapter rebind every row.
            NotifyDataSetChanged();
        }
        void IRecyclerEntityAdapter.NotifyItemChanged(int position)
        {
            // Same forwarding, for one position.
            NotifyItemChanged(position);
        }

        class RecyclerInventoryViewHolder : BaseViewHolder
        {
            public ImageView Background { get; }
            public TextView TextView_Name { get; }

            public ImageView ImageView_Icon { get; }
            public ImageView ImageView_Rarity { get; }

            public TextView TextView_Label { get; }
            public ImageView ImageView_Label_Icon { get; }

            public View Container_Extra { get; }
            public TextView TextView_Extra { get; }

            public RecyclerLayout RecyclerLayout { get; }

            public RecyclerInventoryViewHolder(View view, RecyclerLayout layout,
                Action<int> onItemClick, Action<int> onItemLongClick) : base(view, onItemClick, onItemLongClick)
            {
                // Setup item details...
                {
                    RecyclerLayout = layout;

                    // Common
                    Background = view.FindViewById<ImageView>(Resource.Id.Background);
                    TextView_Name = view.FindViewById<TextView>(Resource.Id.TextView_Name).ToFont();
                    TextView_Label = view.FindViewById<TextView>(Resource.Id.TextView_Label).ToFont();
                    Container_Extra = view.FindViewById<View>(Resource.Id.Container);
                    TextView_Extra = view.FindViewById<TextView>(Resource.Id.TextView_Extra).ToFont();

                    ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.ImageView_Icon);
                    ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.ImageView_Rarity);
                    ImageView_Label_Icon = view.FindViewById<ImageView>(Resource.Id.ImageView_Label_Icon);

                    // Special case for each entity...
                    {
                        // Visibility is decided once per holder from T. The label icon shows only
                        // for materials. The extra container, which holds constellation or
                        // refinement text, shows only for characters and weapons.
                        ImageView_Label_Icon.SetVisible(
                            typeof(T) == typeof(Material),
                            ViewStates.Gone
                        );
                        Container_Extra.SetVisible(
                            typeof(T) == typeof(Character) || typeof(T) == typeof(Weapon),
                            ViewStates.Gone
                        );
                    }
                }
            }

            // Binding...
            public void BindViewHolder(T entity)
            {
                // An entity matching no case returns without touching the views.
                switch (entity)
                {
                    case Character character: BindViewHolder(character); break;
                    case Weapon weapon: BindViewHolder(weapon); break;
                    case ArtifactSet artifact: BindViewHolder(artifact); break;
                    case Material material: BindViewHolder(material); break;
                    default: return;
                }
            }
            void BindViewHolder(Character character)
            {
                TextView_Name.SetText(character.DisplayName);

                ImageView_Icon.SetImageResource(character.Icon);
                ImageView_Rarity.SetRarityStars(character);

                Background.SetRarityBackgroundSRC(character, RecyclerLayout);

                // Level and constellation are read from the character's tracker at bind time, so a
                // level 80, constellation 2 character shows "Lv. 80" and "C2".
                var tracker = Singleton<TrackerSystem>.Instance.GetCharacterTracker(character);
                var level = tracker.GetLevel();
                var constellation = tracker.GetConstellation();

                TextView_Label.SetText($"Lv. {level}");
                TextView_Extra.SetText($"C{constellation}");
            }
            void BindViewHolder(Weapon weapon)
            {
                TextView_Name.SetText(weapon.Name);

                ImageView_Icon.SetImageResource(weapon.Icon);
                ImageView_Rarity.SetRarityStars(weapon);

                Background.SetRarityBackgroundSRC(weapon, RecyclerLayout);

                // Weapon level and refinement are read as tracker properties; a level 90,
                // refinement 1 weapon shows "Lv. 90" and "R1".
                var tracker = Singleton<TrackerSystem>.Instance.GetWeaponTracker(weapon);
                var level = tracker.Level;
                var refinementLevel = tracker.RefinementLevel;

                TextView_Label.SetText($"Lv. {level}");
                TextView_Extra.SetText($"R{refinementLevel}");
            }
            void BindViewHolder(ArtifactSet artifact)
            {
                TextView_Name.SetText(artifact.Name);

                // Uses the same two-line hyphenation for this set as the database rows. Artifact
                // rows set no label or extra text.
                if (artifact.Name == "Thundersoother")
                    if (TextView_Name.LineCount == 2)
                        TextView_Name.SetText("Thunder-\nsoother");

                ImageView_Icon.SetImageResource(artifact.Icon);
                ImageView_Rarity.SetRarityStars(artifact);

                Background.SetRarityBackgroundSRC(artifact, RecyclerLayout);
            }
            void BindViewHolder(Material material)
            {
                TextView_Name.SetText(material.Name);

                ImageView_Icon.SetImageResource(material.Icon);
                ImageView_Rarity.SetRarityStars(material);

                Background.SetRarityBackgroundSRC(material, RecyclerLayout);

                // The owned amount is formatted with N0, meaning group separators and no decimals,
                // so 12345 shows as "12,345" under an English culture.
                var amount = Singleton<InventorySystem>.Instance.GetAmount(material);
                TextView_Label.SetText($"{amount:N0}");
            }
        }
    }
}
