/*
 * Builds a farming guide tab for one entry of the shared FarmingGuide collection, laying out a
 * card for each reward source with rows of the materials it yields. CreateInstance stores only the
 * entry's position in the arguments bundle. OnCreate turns that position into the holders and
 * options that drive all later building. OnViewCreated runs SetFarmingGuide, which walks holders,
 * then cards, then material rows, awaiting each inflation in turn. Clickable views are recorded in
 * _clickables and dispatched by OnClick. OnDestroyView empties both that map and the list of
 * rarity cards.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Other;
using GenshinAssistant.Extensions;
using GenshinAssistant.Format;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Farming;
using GenshinAssistant.Services;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;
using Android.Flexbox;

namespace GenshinAssistant.Views.Fragments.Content {
    internal class FarmingFragment : BaseFragment,View.IOnClickListener
    {
        #region Fields

        /// <summary>
        /// The outer layout. Holders without a weekday put their cards straight into it, while each
        /// weekly holder gets a headed sub-container appended to it.
        /// </summary>
        private LinearLayout _container;
        
        /// <summary>
        /// Both come from the same collection entry in the FarmingGuide singleton, picked by the
        /// index in CheckIntent.
        /// </summary>
        private List<IFarmingInfoHolder> _farmingInfoHolders;
        private FarmingGuideOptions _options;
        
        /// <summary>
        /// Maps each view that has this fragment as its click listener to the action its click
        /// runs. OnClick looks the clicked view up here.
        /// </summary>
        private Dictionary<View, Action> _clickables;
        /// <summary>
        /// Every rarity card this fragment creates is kept here, so UnregisterEvents can call
        /// Destroy on each one when the view goes away.
        /// </summary>
        private List<RarityCardViewNew> _rarityCardViewsNew;
        
        #endregion
        #region Constructor
        
        /// <summary>
        /// Only the position is stored, so the guide data is looked up from the singleton again
        /// whenever the fragment is created, including after Android recreates it from its saved
        /// arguments.
        /// </summary>
        public static AndroidX.Fragment.App.Fragment CreateInstance(int farmingGuideHolderPosition)
        {
            var args = new Bundle();
            args.PutInt("Index", farmingGuideHolderPosition);

            return new FarmingFragment{ Arguments = args };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // These are created once per fragment instance. UnregisterEvents clears them in
            // OnDestroyView, so a view rebuilt for the same instance starts with empty
            // collections.
            _clickables = new Dictionary<View, Action>();
            _rarityCardViewsNew = new List<RarityCardViewNew>();
            CheckIntent();
        }

        private void CheckIntent()
        {
            // The index must be a valid position in FarmingInfoHolderCollections when OnCreate
            // runs, or the list indexer throws.
            var index = Arguments.GetInt("Index");
            _farmingInfoHolders = FarmingGuide.Instance.FarmingInfoHolderCollections[index].FarmingGuideHolders;
            _options = FarmingGuide.Instance.FarmingInfoHolderCollections[index].Options;
        }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.layout_tab_farming, container, false);
            SetContentView(view, Resource.Id.everythingFarming);
            
            // The content stays hidden behind the spinner until OnViewCreated has built every
            // card.
            ShowProgressSpinner(false);
            HideContentContainer(false);
            _container = view.FindViewById<LinearLayout>(Resource.Id.centralContainerFarming);
            return view;
        }
        
        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            await RunTaskAsync("Create Farming Fragment", SetFarmingGuide());
            
            ShowContentContainer(true);
            HideProgressSpinner(false);
        }

        private async Task SetFarmingGuide()
        {
            for (int i = 0; i < _farmingInfoHolders.Count; i++)
            {
                var holder = _farmingInfoHolders[i];
                
                // Empty holders are skipped before any container is made, so a weekday with
                // nothing to farm gets no heading.
                if (holder.FarmingInfo.Count == 0) continue;

                ViewGroup container;
                // A weekly holder for Monday gets a new container titled with Monday's ToDayString
                // text. Every other holder shares _container, so their cards run together under no
                // heading.
                if (holder is WeeklyFarmingInfoHolder weekly)
                    container = await GetNewContainer(weekly.DayOfWeek.ToDayString());
                else
                    container = _container;
                
                for (int j = 0; j < holder.FarmingInfo.Count; j++)
                {
                    var schedule = holder.FarmingInfo[j];
                    await SetFarmingCard(container, schedule);
                }
            }
        }

        private async Task<ViewGroup> GetNewContainer(string heading)
        {
            var container = await AsyncInflater.InflateAsync<ViewGroup>(Resource.Layout.item_wrapper_farming_container, _container);
            
            container.FindViewById<TextView>(Resource.Id.title).SetText(heading).ToFont();
            
            _container.AddView(container);
            // The wrapper's inner layout has the same id, centralContainerFarming, as _container.
            // FindViewById on the wrapper searches only the wrapper's own subtree, so it returns
            // the inner layout where this holder's cards go.
            return container.FindViewById<LinearLayout>(Resource.Id.centralContainerFarming);
        }
        
        private async Task SetFarmingCard(ViewGroup container, FarmingInfo schedule)
        {
            ViewGroup farmingCard;
            ImageView farmingCardIcon;
         
            // Domains use the plain card with the icon at its own size. Every other source uses
            // the rounded card with the icon resized to card_shrunk_entity_height. An Icon of 0
            // falls back to the swords drawable in both cases.
            if(schedule.RewardSource is Domain)
            {
                farmingCard = await Activity.AsyncInflater.InflateAsync<ViewGroup>(Resource.Layout.item_wrapper_farming_card, container);
                farmingCard.FindViewById<TextView>(Resource.Id.weeklyFarmTarget).SetText(schedule.RewardSource.GetTitle() ?? "").ToFont();

                farmingCardIcon = farmingCard.FindViewById<ImageView>(Resource.Id.domainIcon);
                farmingCardIcon.SetImageResource(schedule.RewardSource.Icon == 0 ? Resource.Drawable.swords : schedule.RewardSource.Icon);
            }
            else
            {
                farmingCard = await Activity.AsyncInflater.InflateAsync<ViewGroup>(Resource.Layout.item_wrapper_farming_card_rounded, container);
                farmingCardIcon = farmingCard.FindViewById<ImageView>(Resource.Id.domainIcon);
                farmingCardIcon.SetImageResized(schedule.RewardSource.Icon == 0 ? Resource.Drawable.swords : schedule.RewardSource.Icon, Resource.Dimension.card_shrunk_entity_height);
            }
            
            // cost resin
            
            if (schedule.RewardSource is ICostResin resinSource)
            {
                // Only sources that cost resin show the cost and a clickable resin icon that opens
                // the original resin entry. For other sources the whole cost container is hidden.
                farmingCard.FindViewById<TextView>(Resource.Id.cost).SetText($"{resinSource.ResinCost}").ToFont();
                var resinIcon = farmingCard.FindViewById<View>(Resource.Id.resinIcon);
                resinIcon.SetOnClickListener(this);
                // Dictionary.Add throws on a duplicate key. Each key here is a view from a freshly
                // inflated card, so it is new on every call.
                _clickables.Add(resinIcon, () => Database.GetOriginalResin().LaunchView(Activity, null));
            }
            else farmingCard.FindViewById<LinearLayout>(Resource.Id.resinCostContainer).SetVisible(false);

            farmingCardIcon.SetOnClickListener(this);
            // The lambda captures this call's schedule, so each card's icon opens its own reward
            // source.
            _clickables.Add(farmingCardIcon, () => schedule.RewardSource.LaunchView(Activity, null));

            // card header
            farmingCard.FindViewById<TextView>(Resource.Id.domainName).SetText(schedule.RewardSource.Name).ToFont();
            farmingCard.FindViewById<TextView>(Resource.Id.iconText).SetText(schedule.RewardSource.Location.ResolveName() ?? "").ToFont();
            farmingCard.FindViewById<ImageView>(Resource.Id.iconLocation).SetImageResized(Nation.GetIcon(schedule.RewardSource.Location), Resource.Dimension.card_icon_small_width);
            
            // table
            var table = farmingCard.FindViewById<LinearLayout>(Resource.Id.centralContainerFarming);

            var materialSets = schedule.CharacterMaterialSets;
            for (int i = 0; i < materialSets.Count; i++)
            {
                var set = materialSets[i];
                await SetCharacterMaterialRow(table, set);
            }
            
            // The card is attached to its container only after every material row has been added
            // to its table.
            container.AddView(farmingCard);
        }

        private async Task SetCharacterMaterialRow(ViewGroup table, CharacterMaterialSet set)
        {
            var row = await AsyncInflater.InflateAsync<View>(Resource.Layout.item_wrapper_character_mats, table);
            
            row.FindViewById<View>(Resource.Id.dividerMaterial).SetTitleDivider(set.MaterialSet.TypeOfMaterial);
            
            // ShowRelevant chooses between two forms of the row. One shows the material cards plus
            // the characters that need them. The other labels each material card with the amount
            // the selected entity needs and hides the relevant section.
            if (_options.ShowRelevant)
            {
                row.FindViewById<View>(Resource.Id.dividerRelevant).SetTitleDivider("Required for Characters");
                SetPartyFarmingMaterialTable(table, row, set);
                return;
            }
            
            row.FindViewById<View>(Resource.Id.dividerRelevant).SetVisible(false);
            row.FindViewById<View>(Resource.Id.relevant).SetVisible(false);
            SetEntityMaterialTable(table, row, set);
        }


        
        private void SetPartyFarmingMaterialTable(ViewGroup table, View row, CharacterMaterialSet set)
        {
            var materialContainer = row.FindViewById<FlexboxLayout>(Resource.Id.materials);
            var relevantContainer = row.FindViewById<FlexboxLayout>(Resource.Id.relevant);

            // add materials
            for (int i = 0; i < set.MaterialSet.Materials.Count; i++)
            {
                var material = set.MaterialSet.Materials[i];
                var rarityCard = RarityCardViewNew.Create(LayoutInflater, materialContainer, material,
                        x => { x.LaunchView(Activity); })
                    .SetDescription(material.Name);
                _rarityCardViewsNew.Add(rarityCard);

                materialContainer.AddView(rarityCard);
            }
            
            
            // add dependent characters
            for (var i = 0; i < set.Relevant.Count; i++)
            {
                var character = set.Relevant[i];
                var rarityCard = RarityCardViewNew.Create(LayoutInflater, relevantContainer, character,
                        x => x.LaunchView(Activity))
                    .SetLabel(character.Name)
                    .SetDescriptionVisibility(false);
                _rarityCardViewsNew.Add(rarityCard);

                relevantContainer.AddView(rarityCard);
            }

            table.AddView(row);
        }
        
        private void SetEntityMaterialTable(ViewGroup table, View row, CharacterMaterialSet set)
        {
            var materialContainer = row.FindViewById<FlexboxLayout>(Resource.Id.materials);
            
            for (int i = 0; i < set.MaterialSet.Materials.Count; i++)
            {
                var material = set.MaterialSet.Materials[i];
                // This is the amount of the material needed for the entity in the options. A
                // material that needs 0 is left out, while a result of 12 gives a card labelled
                // "12".
                var perEntity = material.TotalAmountRequired(_options.Entity);

                if (perEntity == 0) continue;
                
                var rarityCard = RarityCardViewNew.Create(LayoutInflater, materialContainer, material,
                        x => { x.LaunchView(Activity);})
                    .SetLabel($"{perEntity}")
                    .SetDescription(material.Name);
                _rarityCardViewsNew.Add(rarityCard);

                materialContainer.AddView(rarityCard);
            }

            // The row is added even when every material was skipped, which leaves only its
            // divider.
            table.AddView(row);
        }
        
        public void OnClick(View view)
        {
            // Feedback is given on every click, even for a view missing from _clickables, which
            // then runs no action.
            view.HapticFeedback();
            
            if (_clickables.TryGetValue(view, out var action))
                action?.Invoke();
        }
        #endregion
        #region Event Handlers
        
        
        private void UnregisterEvents()
        {
            // Cards are destroyed before the list is cleared. Detaching listeners and clearing the
            // map then drops the old views and the actions that capture Activity along with the
            // view.
            _rarityCardViewsNew.ForEach(x => x?.Destroy());
            _rarityCardViewsNew.Clear();
            
            foreach (var pair in _clickables)
            {
                pair.Key?.SetOnClickListener(null);
            }
            _clickables.Clear();
        }
        
        #endregion
        #region Destructor

        public override void OnDestroyView()
        {
            // Cleanup runs before the base call tears the view down.
            UnregisterEvents();
            base.OnDestroyView();
        }

        #endregion
    }
}
