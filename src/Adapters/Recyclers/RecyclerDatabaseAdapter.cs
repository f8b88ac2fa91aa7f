/*
 * Binds a typed list of game entities into RecyclerView rows for browsing the database. The
 * adapter picks one row layout from the layout mode and the entity type, and passes that layout id
 * into each view holder it creates. Each holder looks up its child views once. It then runs a
 * one-time setup keyed on the generic type T that hides views the type never fills. Binding later
 * dispatches on each entity's runtime type to a per-type overload that writes text, icons and a
 * rarity background. Item count and bound list both read FilterableList, so they stay in step
 * while filtering.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Adapters.Recyclers.Abstract;
using GenshinAssistant.Interfaces;
using GenshinAssistant.AppDomain.Interfaces;

namespace GenshinAssistant.Adapters.Recyclers
{
    /// <summary>
    /// T decides both the row layout and the holder setup, so one adapter instance shows a single
    /// entity type.
    /// </summary>
    class RecyclerDatabaseAdapter<T> : BaseRecyclerEntityAdapter<T>, IRecyclerEntityAdapter where T : GIEntity
    {
        // Properties
        public override int ItemCount => FilterableList.Count;
        /// <summary>
        /// This is the same list ItemCount measures, so any position below the count indexes it
        /// safely.
        /// </summary>
        public override List<T> BindingList => FilterableList;
        // Initialization
        public RecyclerDatabaseAdapter(List<T> items, RecyclerLayout layout) : base(items, layout)
        {

        }
        // Common implementations
        public override RecyclerView.ViewHolder CreateViewHolder(View view, ViewGroup parent) => 
            new RecyclerDatabaseViewHolder(view, RecyclerLayout, GetItemLayout(), InvokeItemClick, InvokeItemLongClick);
        /// <summary>
        /// The holder is expected to be one made by CreateViewHolder above; the as-cast reaches the
        /// nested holder's typed overloads.
        /// </summary>
        public override void BindViewHolder(RecyclerView.ViewHolder holder, T entity) => 
            (holder as RecyclerDatabaseViewHolder).BindViewHolder(entity);
        /// <summary>
        /// CreateViewHolder calls this, so the chosen id reaches the holder as ItemLayout and later
        /// steers domain setup and binding. In grid mode, domains and namecards use the title
        /// layout and every other type uses the image layout. Linear mode uses one layout for all
        /// types.
        /// </summary>
        public override int GetItemLayout()
        {
            if (RecyclerLayout == RecyclerLayout.Grid)
            {
                // These are exact type comparisons, so a subclass passed as T falls through to the
                // image layout.
                if (typeof(T) == typeof(Domain))
                    return Resource.Layout.view_holder_grid_title_database;
                else if (typeof(T) == typeof(Namecard))
                    return Resource.Layout.view_holder_grid_title_database;
                else
                    return Resource.Layout.view_holder_grid_image_database;
            }
            else
            {
                return Resource.Layout.view_holder_linear_image_database;
            }
        }
        // Interface implement methods
        void IRecyclerEntityAdapter.NotifyDataSetChanged()
        {
            // This explicit interface member forwards to the adapter's inherited notify method, so
            // code holding only IRecyclerEntityAdapter can refresh the whole list.
            NotifyDataSetChanged();
        }
        void IRecyclerEntityAdapter.NotifyItemChanged(int position)
        {
            // Same forwarding, for a single changed position.
            NotifyItemChanged(position);
        }
        // Inner class
        class RecyclerDatabaseViewHolder : BaseViewHolder
        {
            public ImageView Background { get; }
            public TextView TextView_Name { get; }

            public TextView TextView_Detail_1 { get; }
            public TextView TextView_Detail_2 { get; }
            public View Divider { get; }

            public ImageView ImageView_Icon { get; }
            public ImageView ImageView_Rarity { get; }
            public ImageView ImageView_Element { get; }

            public RecyclerLayout RecyclerLayout { get; }
            public int ItemLayout { get; }
            /// <summary>
            /// itemLayout must be the id the view was inflated from, because
            /// SetupViewHolderForDomain and BindViewHolder(Domain) compare against it to decide
            /// what to hide or draw.
            /// </summary>
            public RecyclerDatabaseViewHolder(View view, RecyclerLayout layout, int itemLayout,
                Action<int> onItemClick, Action<int> onItemLongClick) : base(view, onItemClick, onItemLongClick)
            {
                // Setup item details...
                {
                    // Common
                    RecyclerLayout = layout;
                    ItemLayout = itemLayout;
                    
                    Background = view.FindViewById<ImageView>(Resource.Id.Background);
                    TextView_Name = view.FindViewById<TextView>(Resource.Id.TextView_Name).ToFont();
                    ImageView_Icon = view.FindViewById<ImageView>(Resource.Id.ImageView_Icon);

                    TextView_Detail_1 = view.FindViewById<TextView>(Resource.Id.TextView_Label_1).ToFont();
                    TextView_Detail_2 = view.FindViewById<TextView>(Resource.Id.TextView_Label_2).ToFont();
                    // The divider is the one view later accessed with a null check, since
                    // FindViewById yields null when a layout lacks that id.
                    Divider = view.FindViewById<View>(Resource.Id.Divider);

                    ImageView_Rarity = view.FindViewById<ImageView>(Resource.Id.ImageView_Rarity);
                    ImageView_Element = view.FindViewById<ImageView>(Resource.Id.ImageView_Element);

                    // Special case for each entity...
                    {
                        // Type values are not constants, so each case uses a when guard with exact
                        // equality. Character and Namecard have no case and keep every view as
                        // inflated. This runs once, when the holder is created, not on each bind.
                        switch (typeof(T))
                        {
                            case Type t when t == typeof(Weapon): SetupViewHolderForWeapon(); break;
                            case Type t when t == typeof(ArtifactSet): SetupViewHolderForArtifact(); break;
                            case Type t when t == typeof(Material): SetupViewHolderForMaterial(); break;
                            case Type t when t == typeof(Domain): SetupViewHolderForDomain(); break;
                            case Type t when t == typeof(Enemy): SetupViewHolderForEnemy(); break;
                        }
                    }
                }
            }
            /// <summary>
            /// Grid rows stretch the background with FitXy while linear rows crop it. Weapons carry
            /// no element, so that icon is removed.
            /// </summary>
            void SetupViewHolderForWeapon()
            {
                Background.SetScaleType(RecyclerLayout == RecyclerLayout.Grid
                    ? ImageView.ScaleType.FitXy
                    : ImageView.ScaleType.CenterCrop);

                ImageView_Element.SetVisible(false, ViewStates.Gone);
            }
            /// <summary>
            /// Artifact sets get the same background scaling and hidden element icon as weapons.
            /// </summary>
            void SetupViewHolderForArtifact()
            {
                Background.SetScaleType(RecyclerLayout == RecyclerLayout.Grid
                    ? ImageView.ScaleType.FitXy
                    : ImageView.ScaleType.CenterCrop);

                ImageView_Element.SetVisible(false, ViewStates.Gone);
            }
            /// <summary>
            /// Materials get the same background scaling and hidden element icon as weapons.
            /// </summary>
            void SetupViewHolderForMaterial()
            {
                Background.SetScaleType(RecyclerLayout == RecyclerLayout.Grid
                    ? ImageView.ScaleType.FitXy
                    : ImageView.ScaleType.CenterCrop);

                ImageView_Element.SetVisible(false, ViewStates.Gone);
            }
            /// <summary>
            /// Only the linear image layout needs changes: the element and rarity icons go away and
            /// the background is cropped. Grid domains use the title layout, which is left as
            /// inflated.
            /// </summary>
            void SetupViewHolderForDomain()
            {
                if (ItemLayout == Resource.Layout.view_holder_linear_image_database)
                {
                    ImageView_Element.SetVisible(false, ViewStates.Gone);
                    ImageView_Rarity.SetVisible(false, ViewStates.Gone);
                    Background.SetScaleType(ImageView.ScaleType.CenterCrop);
                }
            }
            /// <summary>
            /// Enemies fill only name, source type and icon. So the second detail, divider, rarity
            /// and element views are all hidden, matching what BindViewHolder(IRewardSource)
            /// writes.
            /// </summary>
            void SetupViewHolderForEnemy()
            {
                Background.SetScaleType(RecyclerLayout == RecyclerLayout.Grid
                    ? ImageView.ScaleType.FitXy
                    : ImageView.ScaleType.CenterCrop);

                ImageView_Element.SetVisible(false, ViewStates.Gone);

                TextView_Detail_2.SetVisible(false, ViewStates.Gone);
                Divider?.SetVisible(false, ViewStates.Gone);

                ImageView_Rarity.SetVisible(false, ViewStates.Gone);
            }
            // Binding...
            public void BindViewHolder(T entity)
            {
                // Case order matters: an entity matching an earlier case never reaches the
                // IRewardSource case. Types with no case return and leave the holder's views
                // unchanged.
                switch (entity)
                {
                    case Character character: BindViewHolder(character); break;
                    case Weapon weapon: BindViewHolder(weapon); break;
                    case ArtifactSet artifact: BindViewHolder(artifact); break;
                    case Material material: BindViewHolder(material); break;
                    case Domain domain: BindViewHolder(domain); break;
                    case IRewardSource source: BindViewHolder(source); break;
                    default: return;
                }
            }
            public void BindViewHolder(Character character)
            {
                TextView_Name.SetText(character.DisplayName);
                TextView_Detail_1.SetText(character.TypeOfWeapon.ToString());
                TextView_Detail_2.SetText(character.Stat);

                ImageView_Icon.SetImageResource(character.Icon);
                ImageView_Rarity.SetRarityStars(character);

                Background.SetRarityBackgroundSRC(character, RecyclerLayout);

                // Both branches set visibility explicitly, so a holder rebound from another
                // character gets the element icon state right. Travelers hide it; everyone else
                // shows their element.
                if (character is Traveler)
                {
                    ImageView_Element.SetVisible(false, ViewStates.Gone);
                }
                else
                {
                    ImageView_Element.SetVisible(true, ViewStates.Gone);
                    ImageView_Element.SetImageResource(character.Element);
                }
            }
            public void BindViewHolder(Weapon weapon)
            {
                TextView_Name.SetText(weapon.Name);
                TextView_Detail_1.SetText(weapon.TypeOfWeapon.ToString());
                TextView_Detail_2.SetText(weapon.Stat);

                ImageView_Icon.SetImageResource(weapon.Icon);
                ImageView_Rarity.SetRarityStars(weapon);

                Background.SetRarityBackgroundSRC(weapon, RecyclerLayout);
            }
            public void BindViewHolder(ArtifactSet artifact)
            {
                TextView_Name.SetText(artifact.Name);

                // For this one set, if the name has wrapped onto two lines, the text is replaced
                // with an explicit hyphenated break. LineCount reflects the view's current layout
                // at this moment.
                if (artifact.Name == "Thundersoother")
                    if (TextView_Name.LineCount == 2)
                        TextView_Name.SetText("Thunder-\nsoother");

                TextView_Detail_1.SetText(artifact.TypeOfMaterial);
                TextView_Detail_2.SetText(artifact.Stat);

                ImageView_Icon.SetImageResource(artifact.Icon);
                ImageView_Rarity.SetRarityStars(artifact);

                Background.SetRarityBackgroundSRC(artifact, RecyclerLayout);
            }
            public void BindViewHolder(Material material)
            {
                TextView_Name.SetText(material.Name);

                TextView_Detail_1.SetText(material.PurposeOfMaterial);
                // Local specialities show their speciality type in the second detail; every other
                // material shows its material type.
                TextView_Detail_2.SetText(
                    material is LocalSpeciality localSpeciality
                        ? localSpeciality.TypeOfSpeciality
                        : material.TypeOfMaterial
                );

                ImageView_Icon.SetImageResource(material.Icon);
                ImageView_Rarity.SetRarityStars(material);

                Background.SetRarityBackgroundSRC(material, RecyclerLayout);
            }
            public void BindViewHolder(Domain domain)
            {
                TextView_Name.SetText(domain.Name);
                TextView_Detail_1.SetText(domain.GetTitle());
                TextView_Detail_2.SetText(domain.TypeOfMaterialDrop());

                ImageView_Icon.SetImageResource(domain.Icon);

                // The title layout, used by grid domains, gets no rarity background. Other layouts
                // derive a rarity from the domain subtype: mastery 3, forgery 2, any other 1.
                if (ItemLayout != Resource.Layout.view_holder_grid_title_database)
                {
                    switch (domain)
                    {
                        case DomainOfMastery _: 
                            Background.SetRarityBackgroundSRC(3, RecyclerLayout);
                            break;
                        case DomainOfForgery _:
                            Background.SetRarityBackgroundSRC(2, RecyclerLayout);
                            break;
                        default:
                            Background.SetRarityBackgroundSRC(1, RecyclerLayout);
                            break;
                    }
                }
            }
            public void BindViewHolder(IRewardSource enemy)
            {
                TextView_Name.SetText(enemy.Name);
                TextView_Detail_1.SetText(enemy.TypeOfSource);

                ImageView_Icon.SetImageResource(enemy.Icon);

                // The background rarity follows the enemy category: weekly boss 5, normal boss 4,
                // elite group 3, anything else 1. The second detail and rarity stars are not set
                // here because the enemy setup hides them.
                switch (enemy)
                {
                    case WeeklyBoss _: 
                        Background.SetRarityBackgroundSRC(5, RecyclerLayout);
                        break;
                    case NormalBoss _: 
                        Background.SetRarityBackgroundSRC(4, RecyclerLayout);
                        break;
                    case EliteEnemyGroup _: 
                        Background.SetRarityBackgroundSRC(3, RecyclerLayout);
                        break;
                    default:
                        Background.SetRarityBackgroundSRC(1, RecyclerLayout);
                        break;
                }
            }
        }
    }

}
