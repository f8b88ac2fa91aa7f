/*
 * Builds the farming guide screen: the launching intent picks what the guide is for (a custom
 * guide, the party, or one character, weapon or artifact set), and the matching Build method
 * gathers farming info for it and then opens one tab per non-empty source category. Each builder
 * fills _tabTitles and _farmingInfoHolderCollection together, so entry i of one always belongs
 * with entry i of the other. The weekly domain tab is added before the daily categories, which
 * always come in the order artifact domains, weekly bosses, normal bosses, elite enemies, common
 * enemies. After building, the collected list is handed to FarmingGuide and the view pager; if
 * building fails, the activity finishes without showing content.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.Adapters;
using GenshinAssistant.Adapters.Pager;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Models.Farming;
using GenshinAssistant.Views.Activities.Abstract;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Sensor)]
    class FarmingActivity : BaseTabbedActivity
    {
        #region Fields

        /// <summary>
        /// One entry per tab, in tab order; always kept the same length as _tabTitles.
        /// </summary>
        private List<FarmingInfoHolderCollection> _farmingInfoHolderCollection;
        private List<string> _tabTitles;

        #endregion

        #region Lifecycle

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout has the tab bar and pager that SetViewPager fills later.
            SetContentView(Resource.Layout.activity_tabs, 2131297667);

            SetToolbarTitle(Resource.String.TitleActivityFarming);

            // The two lists must exist before CheckIntent runs, because every Build method appends
            // to them.
            InitializeViews();
            // The content stays hidden while the guide is built and is only shown when CheckIntent
            // succeeds.
            HideContentContainer(false);

            // A false result covers a missing bundle, an unknown guide type, a missing or
            // unsupported entity, and any exception caught inside a Build method.
            if (CheckIntent())
            {
                SetViewPager();
                ShowContentContainer();
            }
            else
            {
                Finish();
            }
        }

        private void InitializeViews()
        {
            _farmingInfoHolderCollection = new List<FarmingInfoHolderCollection>();
            _tabTitles = new List<string>();
        }

        private bool CheckIntent()
        {
            // With no intent or no "Farming Guide" bundle there is nothing to build, so the
            // activity finishes.
            var intentBundle = Intent?.GetBundleExtra("Farming Guide");
            if (intentBundle == null)
            {
                return false;
            }

            var typeOfGuide = intentBundle.GetString("Type Of Farming Guide");
            switch (typeOfGuide)
            {
                case "Custom Farming Guide":
                    {
                        return BuildCustomFarmingGuide();
                    }
                case "Party":
                    {
                        return BuildPartyFarmingGuide();
                    }
                // These four types carry their entity in the bundle; the entity's runtime type,
                // not the type string, decides which builder runs, so "Traveler" is handled by the
                // Character case.
                case "Traveler":
                case "Character":
                case "Weapon":
                case "Artifact":
                    {
                        var entity = intentBundle.GetEntity();
                        if (entity == null)
                        {
                            return false;
                        }
                        switch (entity)
                        {
                            case Character character: return BuildCharacterFarmingGuide(character);
                            case Weapon weapon: return BuildWeaponFarmingGuide(weapon);
                            case ArtifactSet artifact: return BuildArtifactFarmingGuide(artifact);
                            default: return false;
                        }
                    }
                default: { return false; }
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, including the first one straight after OnCreate.
            BitmapPool.ClearPool();
        }

        #endregion

        #region Methods

        private bool BuildCharacterFarmingGuide(Character character)
        {
            try
            {
                // A character is wrapped as a one-item entity list so it can use the same weekly
                // and daily builders as a party or custom guide.
                var entities = new List<EntityCollection> { EntityCollection.From(character) };
                var filter = FilterFactory.CharacterFarmingGuideFilter;

                // Single-entity guides show total material amounts for that entity, while party
                // and custom guides show relevance and required amounts instead.
                BuildWeeklyFarmingGuide(entities, filter, new FarmingGuideOptions { ShowRelevant = false, ShowTotalMaterialAmount = true, Entity = character });
                BuildDailyFarmingGuide(entities, filter, new FarmingGuideOptions { ShowRelevant = false, ShowTotalMaterialAmount = true, Entity = character });

                return true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException<FarmingActivity>(nameof(BuildCharacterFarmingGuide), ex);
                return false;
            }
        }

        private bool BuildWeaponFarmingGuide(Weapon weapon)
        {
            try
            {
                // Only the weapon's name goes into the collection; the weapon object itself is
                // passed through the options.
                var entities = new List<EntityCollection> { new EntityCollection { Weapon = weapon.Name } };
                var filter = FilterFactory.WeaponFarmingGuideFilter;

                BuildWeeklyFarmingGuide(entities, filter, new FarmingGuideOptions { ShowRelevant = false, ShowTotalMaterialAmount = true, Entity = weapon });
                BuildDailyFarmingGuide(entities, filter, new FarmingGuideOptions { ShowRelevant = false, ShowTotalMaterialAmount = true, Entity = weapon });

                return true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException<FarmingActivity>(nameof(BuildWeaponFarmingGuide), ex);
                return false;
            }
        }

        private bool BuildArtifactFarmingGuide(ArtifactSet artifact)
        {
            try
            {
                // Artifact sets only come from daily sources, so there is no weekly tab and the
                // options carry no entity.
                var entities = new List<EntityCollection> { new EntityCollection { ArtifactSet_1 = artifact.Name } };
                var filter = FilterFactory.ArtifactFarmingGuideFilter;
                var options = new FarmingGuideOptions { ShowRelevant = false, ShowTotalMaterialAmount = false };

                // If this call throws after adding a tab, the catch still returns false and the
                // activity finishes, so a partly filled list is never shown.
                BuildDailyFarmingGuide(entities, filter, options);

                return true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException<FarmingActivity>(nameof(BuildArtifactFarmingGuide), ex);
                return false;
            }
        }

        private bool BuildPartyFarmingGuide()
        {
            try
            {
                // Party and custom guides take both their entities and their filter from shared
                // managers rather than from the intent.
                var entities = PartyManager.GetEntityCollections();
                var filter = PartyManager.GetPartyFarmingFilter();

                BuildWeeklyFarmingGuide(entities, filter, new FarmingGuideOptions { ShowRelevant = true, ShowTotalMaterialAmount = false, ShowAmountRequired = true });
                BuildDailyFarmingGuide(entities, filter, new FarmingGuideOptions { ShowRelevant = true, ShowTotalMaterialAmount = false, ShowAmountRequired = true });

                return true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException<FarmingActivity>(nameof(BuildPartyFarmingGuide), ex);
                return false;
            }
        }

        private bool BuildCustomFarmingGuide()
        {
            try
            {
                var entities = FarmingGuide.GetEntityCollections();
                var filter = FarmingGuide.GetFarmingGuideFilter();

                BuildWeeklyFarmingGuide(entities, filter, new FarmingGuideOptions { ShowRelevant = true, ShowTotalMaterialAmount = false, ShowAmountRequired = true });
                BuildDailyFarmingGuide(entities, filter, new FarmingGuideOptions { ShowRelevant = true, ShowTotalMaterialAmount = false, ShowAmountRequired = true });

                return true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException<FarmingActivity>(nameof(BuildCustomFarmingGuide), ex);
                return false;
            }
        }

        /// <summary>
        /// Collects talent and weapon domain info for each day into one WeeklyFarmingInfoHolder per
        /// day that has any, and adds a single weekly tab if at least one day does.
        /// </summary>
        private void BuildWeeklyFarmingGuide(List<EntityCollection> entities, FarmingGuideFilter filter, FarmingGuideOptions options)
        {
            var maxDaysInWeek = 7;
            // With the only-today option set, the loop reads just index 0 of
            // FarmingGuide.DaysOfTheWeek, so it relies on that entry being the day to show;
            // otherwise all seven entries are read, so the list must hold at least seven.
            var days = filter.WeeklyDomains_OnlyToday ? 1 : maxDaysInWeek;
            var daysOfTheWeek = FarmingGuide.DaysOfTheWeek;
            var farmingInfoHolders = new List<IFarmingInfoHolder>();

            for (int i = 0; i < days; i++)
            {
                var currentDay = daysOfTheWeek[i];

                var farmingInfoCollection = new List<FarmingInfo>();
                if (filter.WeeklyDomains_TalentDomains)
                {
                    // Talent domain info comes first in each day's list, then weapon domain info.
                    farmingInfoCollection.AddRange(FarmingGuide.GetFarmingInfo<DomainOfMastery>(currentDay, entities, filter));
                }

                if (filter.WeeklyDomains_WeaponDomains)
                {
                    farmingInfoCollection.AddRange(FarmingGuide.GetFarmingInfo<DomainOfForgery>(currentDay, entities, filter));
                }

                // Days with nothing to farm get no holder, so a guide whose only materials come on
                // Wednesday yields one holder instead of seven.
                if (farmingInfoCollection.Count > 0)
                {
                    farmingInfoHolders.Add(new WeeklyFarmingInfoHolder
                    {
                        DayOfWeek = currentDay,
                        FarmingInfo = farmingInfoCollection
                    });
                }
            }

            // If no day had anything, neither a title nor a collection is added, keeping the two
            // lists in step.
            if (farmingInfoHolders.Count > 0)
            {
                _tabTitles.Add(Resources.GetString(Resource.String.FarmingDomainsWeekly));
                _farmingInfoHolderCollection.Add(
                        new FarmingInfoHolderCollection
                        {
                            FarmingGuideHolders = farmingInfoHolders,
                            Options = options
                        }
                    );
            }
        }

        /// <summary>
        /// Adds up to five tabs, one for each enabled source category that returns any farming
        /// info. Each tab holds a single DailyFarmingInfoHolder, and all of them share the same
        /// options object.
        /// </summary>
        private void BuildDailyFarmingGuide(List<EntityCollection> entities, FarmingGuideFilter filter, FarmingGuideOptions options)
        {
            // A category appears only when the filter enables it and the lookup finds something,
            // so an enabled category with no results adds no tab.
            if (filter.ArtifactDomains)
            {
                var farmingInfo = FarmingGuide.GetFarmingInfo<DomainOfBlessing>(entities, filter);
                if (farmingInfo.Count > 0)
                {
                    // The title and the collection are appended together so their indexes stay
                    // aligned.
                    _tabTitles.Add(Resources.GetString(Resource.String.FarmingDomainsDaily));
                    _farmingInfoHolderCollection.Add(
                        new FarmingInfoHolderCollection
                        {
                            FarmingGuideHolders = new List<IFarmingInfoHolder> { new DailyFarmingInfoHolder { FarmingInfo = farmingInfo } },
                            Options = options
                        }
                    );
                }
            }

            if (filter.WeeklyBosses)
            {
                var farmingInfo = FarmingGuide.GetFarmingInfo<WeeklyBoss>(entities, filter);
                if (farmingInfo.Count > 0)
                {
                    _tabTitles.Add(Resources.GetString(Resource.String.FarmingBossesWeekly));
                    _farmingInfoHolderCollection.Add(
                        new FarmingInfoHolderCollection
                        {
                            FarmingGuideHolders = new List<IFarmingInfoHolder> { new DailyFarmingInfoHolder { FarmingInfo = farmingInfo } },
                            Options = options
                        }
                    );
                }
            }

            if (filter.NormalBosses)
            {
                var farmingInfo = FarmingGuide.GetFarmingInfo<NormalBoss>(entities, filter);
                if (farmingInfo.Count > 0)
                {
                    _tabTitles.Add(Resources.GetString(Resource.String.FarmingBossesRegular));
                    _farmingInfoHolderCollection.Add(
                        new FarmingInfoHolderCollection
                        {
                            FarmingGuideHolders = new List<IFarmingInfoHolder> { new DailyFarmingInfoHolder { FarmingInfo = farmingInfo } },
                            Options = options
                        }
                    );
                }
            }

            if (filter.EliteEnemies)
            {
                var farmingInfo = FarmingGuide.GetFarmingInfo<EliteEnemyGroup>(entities, filter);
                if (farmingInfo.Count > 0)
                {
                    _tabTitles.Add(Resources.GetString(Resource.String.FarmingEliteEnemies));
                    _farmingInfoHolderCollection.Add(
                        new FarmingInfoHolderCollection
                        {
                            FarmingGuideHolders = new List<IFarmingInfoHolder> { new DailyFarmingInfoHolder { FarmingInfo = farmingInfo } },
                            Options = options
                        }
                    );
                }
            }

            if (filter.CommonEnemies)
            {
                var farmingInfo = FarmingGuide.GetFarmingInfo<CommonEnemyGroup>(entities, filter);
                if (farmingInfo.Count > 0)
                {
                    _tabTitles.Add(Resources.GetString(Resource.String.EnemiesCommon));
                    _farmingInfoHolderCollection.Add(
                        new FarmingInfoHolderCollection
                        {
                            FarmingGuideHolders = new List<IFarmingInfoHolder> { new DailyFarmingInfoHolder { FarmingInfo = farmingInfo } },
                            Options = options
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Needs the lists to be complete: the tab titles passed here map by index onto the
        /// collections.
        /// </summary>
        private void SetViewPager()
        {
            // The collection is stored in the shared FarmingGuide property before the adapter is
            // built, so anything that reads it while the adapter is set up sees this activity's
            // tabs.
            FarmingGuide.FarmingInfoHolderCollections = _farmingInfoHolderCollection;

            SetViewPager(new ViewPagerFarmingAdapter(this), _tabTitles);

            // The tab strip only appears with two or more tabs; with one tab, or none if every
            // lookup came back empty, only the pager is shown.
            if (_farmingInfoHolderCollection.Count > 1)
            { TabLayout.SetVisible(true); }
            else
            { TabLayout.SetVisible(false); }
        }

        #endregion
    }
}
