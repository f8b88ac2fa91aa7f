/*
 * Shows one challenge level of a domain. OnCreate looks up the domain by the name in the argument
 * bundle, picks the challenge whose Level matches the level argument, and gathers common and elite
 * enemies for later name lookups. OnCreateView inflates the layout with its content hidden behind
 * a progress spinner. OnViewCreated then fills in the level, adventure rank, party level, ley line
 * disorders and objectives, awaits the drop cards and then the enemy wave cards, and only then
 * reveals the content. Every entity card built along the way goes into one shared list, so
 * OnDestroyView can destroy each of them when the view is torn down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Flexbox;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Challenges;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Other;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using GenshinAssistant.Extensions;
using GenshinAssistant.Format;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;

namespace GenshinAssistant.Views.Fragments.Mini
{
    /// <summary>
    /// Also a View.IOnClickListener whose handler only gives haptic feedback; taps on the cards
    /// themselves are handled by the lambdas passed to EntityCardView.Create.
    /// </summary>
    class DomainChallengeFragment : BaseFragment, View.IOnClickListener
    {
        /// <summary>
        /// Set in OnCreate from the name in the arguments, and stays null when the database has no
        /// domain with that name.
        /// </summary>
        private AppDomain.Models.Abstract.Domain _domain;
        /// <summary>
        /// The challenge whose Level equals the level argument; it is left unset if the domain
        /// lookup fails, and OnViewCreated reads its fields directly.
        /// </summary>
        private DomainChallenge _challenge;

        /// <summary>
        /// Parent view that receives every divider and drop container that the drop methods
        /// inflate.
        /// </summary>
        private ViewGroup _containerDrops;

        //Entity Card View List
        private List<EntityCardView> _entityCardViews;

        /// <summary>
        /// Common enemies followed by elite enemies, searched by name in SetEnemyWaves to resolve
        /// each wave entry.
        /// </summary>
        private List<Enemy> _enemies;
        /// <summary>
        /// Only the domain's name and the level string go into the bundle, so a recreated fragment
        /// can look the domain up again in OnCreate.
        /// </summary>
        public static DomainChallengeFragment CreateInstance(AppDomain.Models.Abstract.Domain domain, string level)
        {
            var fragment = new DomainChallengeFragment();
            var args = new Bundle();
            args.PutString("Domain", domain.Name);
            args.PutString("Level", level);
            fragment.Arguments = args;
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // If the lookup fails, the challenge is not resolved; the card list and the enemy list
            // are still built either way.
            if (Database.TryGetDomain(Arguments.GetString("Domain"), out _domain))
            {
                var level = Arguments.GetString("Level");
                // FirstOrDefault takes the first challenge with an equal Level, so any later
                // duplicates of that level are ignored.
                _challenge = _domain.GetDomainChallenges().FirstOrDefault(x => x.Level == level);
            }
            _entityCardViews = new List<EntityCardView>();
            _enemies = new List<Enemy>();
            // Common enemies are added before elite ones, so a name present in both resolves to
            // the common entry in SetEnemyWaves.
            _enemies.AddRange(Database.GetCommonEnemies());
            _enemies.AddRange(Database.GetEliteEnemies());
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment framework adds the returned view to the
            // container itself.
            var view = inflater.Inflate(Resource.Layout.fragment_domain_challenge, container, false);
            SetContentView(view, Resource.Id.constraint_layout_fragment_challenge);
            // The content stays hidden behind the spinner until OnViewCreated has finished all its
            // async work.
            HideContentContainer();
            ShowProgressSpinner();
            return view;
        }

        /// <summary>
        /// async void because the override must return void; the awaits run one after another, so
        /// all drops are added before the waves begin, and the content is shown only after both.
        /// </summary>
        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);


            _containerDrops = view.FindViewById<ViewGroup>(Resource.Id.container_domain_drops);

            // Static labels only get the app font; their text comes from the layout.
            view.FindViewById<TextView>(Resource.Id.text_view_domain_challenge_level_label).ToFont();
            view.FindViewById<TextView>(Resource.Id.text_view_domain_challenge_ar_label).ToFont();
            view.FindViewById<TextView>(Resource.Id.text_view_domain_challenge_pl_label).ToFont();
            view.FindViewById<TextView>(Resource.Id.text_view_domain_challenge_leyline_disorder_label).ToFont();
            view.FindViewById<TextView>(Resource.Id.text_view_domain_challenge_objectives_label).ToFont();


            // Level is shown as stored, while adventure rank and party level go through string
            // interpolation, so a rank of 40 reads "40".
            view.FindViewById<TextView>(Resource.Id.text_view_domain_challenge_level)
                .SetText(_challenge.Level).ToFont();
            view.FindViewById<TextView>(Resource.Id.text_view_domain_challenge_ar)
                .SetText($"{_challenge.AdventureRank}").ToFont();
            view.FindViewById<TextView>(Resource.Id.text_view_domain_challenge_pl)
                .SetText($"{_challenge.PartyLevel}").ToFont();

            // Both of these fill synchronously from the challenge's string lists before any async
            // work starts.
            SetLeyLineDisorders(view);
            SetObjectives(view);
            // Each task is awaited through RunTaskAsync under a name; the drops use
            // SetDropsAsyncNew, which chooses a layout by the kind of domain.
            await RunTaskAsync("Set Drops", SetDropsAsyncNew());
            await RunTaskAsync("Set Enemy Waves", SetEnemyWaves(view));

            RegisterEvents();

            // The content replaces the spinner only after every section has been added.
            ShowContentContainer();
            HideProgressSpinner();
        }

        /// <summary>
        /// Domains of blessing get one merged drop container, and every other domain gets one
        /// container per material set.
        /// </summary>
        private async Task SetDropsAsyncNew()
        {
            if (_domain is DomainOfBlessing)
            {
                await SetDomainOfBlessingDrops();
            }
            else
            {
                await SetDomainOfMasteryOrForgeryDrops();
            }
        }

        private async Task SetDomainOfMasteryOrForgeryDrops()
        {
            var materialSets = _domain.GetMaterialSets();
            if (materialSets.Count == 0) return;

            // One drop container per non-empty set; it is inflated before the rank filter runs, so
            // a set whose materials all fail DropsMaterial still adds an empty container.
            for (var materialSetIndex = 0; materialSetIndex < materialSets.Count; materialSetIndex++)
            {
                var materialSet = materialSets[materialSetIndex];
                if (materialSet.Materials.Count == 0) continue;

                //Inflate container view
                var containerView =
                    await AsyncInflater.InflateAsync<View>(Resource.Layout.layout_domain_drop, _containerDrops);
                _containerDrops.AddView(containerView);

                //Set drop day of week text if available
                if (materialSet.Materials.FirstOrDefault() is IWeeklyDomainDrop weeklyDomain)
                {
                    containerView.FindViewById<TextView>(Resource.Id.text_view_day_of_week)
                        .SetText(weeklyDomain.GetDaysOfWeekString()).ToFont();
                }

                var container = containerView.FindViewById<FlexboxLayout>(Resource.Id.container_flexbox);

                //Add entity cards materials to container view
                for (var materialIndex = 0; materialIndex < materialSet.Materials.Count; materialIndex++)
                {
                    var material = materialSet.Materials[materialIndex];
                    //Only add entity card view for materials that drop at the adventure rank
                    if (!_domain.DropsMaterial(material, _challenge.AdventureRank)) continue;
                    // The click lambda casts the clicked entity back to Material and opens its
                    // page in the host activity.
                    var entityCardView = EntityCardView.Create(LayoutInflater, container, material,
                            //On Entity Card view Click
                            x => { x.As<Material>().LaunchView(Activity); })
                        .SetDescription(material.Name)
                        .SetRarityStars(material.Rarity);
                    // The label shows the domain's range of amounts for this material at this
                    // adventure rank.
                    var amountRange = _domain.AmountRangeDroppedToString(material, _challenge.AdventureRank);
                    entityCardView.SetLabel(amountRange);
                    _entityCardViews.Add(entityCardView);
                    container.AddView(entityCardView);
                }
            }
        }

        private async Task SetDomainOfBlessingDrops()
        {
            // Flattens every set into one list in set order, so all blessing drops share a single
            // container and no day-of-week text is set.
            var materials = _domain.GetMaterialSets().SelectMany(x => x.Materials).ToList();
            if (materials.Count == 0) return;
            
            //Inflate container view
            var containerView =
                await AsyncInflater.InflateAsync<View>(Resource.Layout.layout_domain_drop, _containerDrops);
            _containerDrops.AddView(containerView);

            
            var container = containerView.FindViewById<FlexboxLayout>(Resource.Id.container_flexbox);

            //Add entity cards materials to container view
            for (var materialIndex = 0; materialIndex < materials.Count; materialIndex++)
            {
                var material = materials[materialIndex];
                //Only add entity card view for materials that drop at the adventure rank
                if (!_domain.DropsMaterial(material, _challenge.AdventureRank)) continue;
                var entityCardView = EntityCardView.Create(LayoutInflater, container, material,
                        //On Entity Card view Click
                        x => { x.As<Material>().LaunchView(Activity); })
                    .SetDescription(material.Name)
                    .SetRarityStars(material.Rarity);
                var amountRange = _domain.AmountRangeDroppedToString(material, _challenge.AdventureRank);
                entityCardView.SetLabel(amountRange);
                _entityCardViews.Add(entityCardView);
                container.AddView(entityCardView);
            }
        }

        /// <summary>
        /// Builds the drops as titled groups: each non-artifact set gets its own divider and
        /// container, while artifact sets are collected and rendered together at the end under one
        /// "Artifacts" divider. Neither path filters by adventure rank or sets amount labels.
        /// </summary>
        private async Task SetDropsAsync()
        {
            var materialSets = _domain.GetMaterialSets();
            if (materialSets.Count == 0) return;


            var artifacts = new List<MaterialSet>();
            for (var i = 0; i < materialSets.Count; i++)
            {
                var materialSet = materialSets[i];
                if (materialSet.Materials.Count == 0) continue;
                // Sets whose enum is a TypeOfArtifact are deferred, so artifacts come after all
                // other drops whatever their position in the list.
                if (materialSet.GetEnum() is TypeOfArtifact)
                {
                    artifacts.Add(materialSet);
                    continue;
                }

                await SetTalentAndWeaponMaterialDrops(materialSet);
            }

            if (artifacts.Count > 0)
            {
                await SetArtifactDrops(artifacts);
            }
        }

        private async Task SetTalentAndWeaponMaterialDrops(MaterialSet materialSet)
        {
            //Inflate title divided
            var dividerView =
                await AsyncInflater.InflateAsync<View>(Resource.Layout.layout_divider_title, _containerDrops);
            // The divider title is the domain's challenge name for this set's enum.
            dividerView.SetTitleDivider(_domain.NameOfChallenge(materialSet.Enum));
            _containerDrops.AddView(dividerView);

            //Inflate container view
            var containerView =
                await AsyncInflater.InflateAsync<View>(Resource.Layout.layout_domain_drop, _containerDrops);
            _containerDrops.AddView(containerView);

            //Set drop day of week text if available
            if (materialSet.Materials.FirstOrDefault() is IWeeklyDomainDrop weeklyDomain)
            {
                containerView.FindViewById<TextView>(Resource.Id.text_view_day_of_week)
                    .SetText(weeklyDomain.GetDaysOfWeekString()).ToFont();
            }

            var container = containerView.FindViewById<FlexboxLayout>(Resource.Id.container_flexbox);

            //Add entity cards materials to container view
            for (var materialIndex = 0; materialIndex < materialSet.Materials.Count; materialIndex++)
            {
                var material = materialSet.Materials[materialIndex];
                var entityCardView = EntityCardView.Create(LayoutInflater, container, material,
                        //On Entity Card view Click
                        x => { x.As<Material>().LaunchView(Activity); })
                    .SetDescription(material.Name)
                    .SetRarityStars(material.Rarity);
                _entityCardViews.Add(entityCardView);
                container.AddView(entityCardView);
            }
        }

        /// <summary>
        /// Every artifact gets its own drop container with the day-of-week text hidden, so each
        /// flexbox holds a single card under the shared divider.
        /// </summary>
        private async Task SetArtifactDrops(List<MaterialSet> materialSets)
        {
            //Inflate divider view
            var dividerView =
                await AsyncInflater.InflateAsync<View>(Resource.Layout.layout_divider_title, _containerDrops);
            dividerView.SetTitleDivider("Artifacts");
            _containerDrops.AddView(dividerView);

            for (var materialSetIndex = 0; materialSetIndex < materialSets.Count; materialSetIndex++)
            {
                var materialSet = materialSets[materialSetIndex];

                // Empty sets add nothing, not even a container.
                if (materialSet.Materials.Count == 0) continue;

                for (var materialIndex = 0; materialIndex < materialSet.Materials.Count; materialIndex++)
                {
                    var material = materialSet.Materials[materialIndex];
                    //Inflate container view
                    var containerView =
                        await AsyncInflater.InflateAsync<View>(Resource.Layout.layout_domain_drop, _containerDrops);
                    _containerDrops.AddView(containerView);

                    containerView.FindViewById<TextView>(Resource.Id.text_view_day_of_week).SetVisible(false);

                    var container = containerView.FindViewById<FlexboxLayout>(Resource.Id.container_flexbox);

                    var entityCardView = EntityCardView.Create(LayoutInflater, container, material,
                            //OnEntity click,
                            x => { x.As<Material>().LaunchView(Activity); })
                        .SetDescription(material.ToEntityCardString())
                        .SetRarityStars(material.Rarity);
                    _entityCardViews.Add(entityCardView);
                    container.AddView(entityCardView);
                }
            }
        }

        /// <summary>
        /// Each disorder string becomes one bulleted entry formatted into the list view, in the
        /// challenge's order; an empty list adds nothing.
        /// </summary>
        private void SetLeyLineDisorders(View view)
        {
            var listView = view.FindViewById<ViewGroup>(Resource.Id.list_view_layline_disorders);

            foreach (var disorder in _challenge.LeyLineDisorders)
            {
                new BulletText
                    {
                        Text = disorder
                    }.FormatText(listView);
            }
        }

        /// <summary>
        /// Objectives are formatted the same way as the disorders, one bulleted entry per string in
        /// list order.
        /// </summary>
        private void SetObjectives(View view)
        {
            var containerView = view.FindViewById<ViewGroup>(Resource.Id.list_view_objectives);

            foreach (var objective in _challenge.Objectives)
            {
                new BulletText
                    {
                        Text = objective
                    }.FormatText(containerView);
            }
        }

        /// <summary>
        /// Waves are inflated in challenge order and numbered from one, so index 0 reads "Wave 1".
        /// Each wave's entries become enemy cards inside that wave's view, and the wave view is
        /// added to the container only after all its cards are in place.
        /// </summary>
        private async Task SetEnemyWaves(View view)
        {
            var containerView = view.FindViewById<ViewGroup>(Resource.Id.containerView);
            for (var waveIndex = 0; waveIndex < _challenge.Waves.Count; waveIndex++)
            {
                var wave = _challenge.Waves[waveIndex];
                //Inflate me
                var waveView =
                    await AsyncInflater.InflateAsync<View>(Resource.Layout.layout_domain_challenge_wave,
                        containerView);
                //Set the wave number
                waveView.FindViewById<TextView>(Resource.Id.text_view_wave)
                    .SetText($"Wave {waveIndex + 1}");

                var waveList = waveView.FindViewById<ViewGroup>(Resource.Id.container_domain_wave);
                for (var enemyIndex = 0; enemyIndex < wave.Waves.Count; enemyIndex++)
                {
                    var enemyWaves = wave.Waves[enemyIndex];

                    // Matching is by exact name against the combined enemy list, and the first
                    // match wins.
                    GIEntity enemy = _enemies.FirstOrDefault(x => x.Name == enemyWaves.Enemy);
                    // A name with no match still gets a card: a plain Entity with rarity 1 and the
                    // geo drawable as its icon, so the wave keeps every entry.
                    if (enemy == null)
                    {
                        //Trying to get the enemy failed, create a blank enemy for reference
                        enemy = new Entity(enemyWaves.Enemy)
                        {
                            Rarity = 1,
                            Icon = Resource.Drawable.geo
                        };
                    }

                    // Enemy cards hide the rarity stars and show the amount as the label, so an
                    // entry with Amount 3 reads "3"; the click lambda opens the enemy's page in
                    // the host activity.
                    var waveCardView =
                        EntityCardView.Create(LayoutInflater, waveList, enemy,
                                x => { x.As<Enemy>().LaunchView(Activity); })
                            //Hide rarity stars
                            .SetRarityStarsVisibility(false)
                            //Set enemy name
                            .SetDescription(enemy.Name)
                            //Set enemy quantity
                            .SetLabel($"{enemyWaves.Amount}");
                    //Set Element if available for entity
                    if (enemyWaves.Element != Element.Unknown)
                    {
                        waveCardView.SetElement(enemyWaves.Element);
                    }

                    _entityCardViews.Add(waveCardView);
                    waveList.AddView(waveCardView);
                }

                // The finished wave view, with all its enemy cards, is appended after any earlier
                // waves.
                containerView.AddView(waveView);
            }
        }

        private void RegisterEvents()
        {
        }

        /// <summary>
        /// Destroys every card created by the drop and wave methods, skipping null entries.
        /// </summary>
        private void UnregisterEvents()
        {
            _entityCardViews.ForEach(x => x?.Destroy());
        }

        /// <summary>
        /// Gives haptic feedback on the clicked view and does nothing else.
        /// </summary>
        public void OnClick(View? view)
        {
            view.HapticFeedback();
        }

        /// <summary>
        /// The cards are destroyed before the base teardown runs.
        /// </summary>
        public override void OnDestroyView()
        {
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
