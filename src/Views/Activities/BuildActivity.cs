/*
 * Shows one recommended build for a character: banner, namecard and element icon, weapons grouped
 * by star rarity, artifact set recipes with main and sub stats, talent priority, and an update
 * date. OnCreate reads the character and build type from the intent's "Bundle" extra, fills the
 * static images, then awaits asynchronous inflation of each section before revealing the content
 * and hiding the spinner. If the extra is missing or no build matches, the activity finishes
 * instead. Every rarity card goes through CreateRarityCardView, which subscribes it to
 * Entity_OnClick and records it in _rarityCardViews so UnregisterEvents can detach it; tapping a
 * card opens that entity's own view.
 */
using Android.App;
using Android.Content.PM;
using Android.Flexbox;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.Exceptions;
using GenshinAssistant.Extensions;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Layout;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Wrappers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GenshinAssistant.AppDomain.Models.Elemental;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    class BuildActivity : BaseCharacterActivity
    {
        /// <summary>
        /// Set by CheckIntent from the bundle; InitializeViews and all section builders read it, so
        /// they must run only after CheckIntent returns true.
        /// </summary>
        private Character _character;
        /// <summary>
        /// The first build of _character whose TypeOfBuild equals the bundle's "Build" string; it
        /// stays null when nothing matches, which makes CheckIntent fail.
        /// </summary>
        private CharacterBuild _build;
        /// <summary>
        /// Created in InitializeViews; every card added here has Entity_OnClick attached, and
        /// UnregisterEvents walks this list to detach them.
        /// </summary>
        private List<RarityCardView> _rarityCardViews;

        /// <summary>
        /// The order matters: CheckIntent fills _character and _build, which InitializeViews and
        /// SetCharacterBuildsToContainer both read, and the spinner stays up until the awaited
        /// section task completes.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_build, Resource.Id.holder_empty);

            HideContentContainer();
            ShowProgressSpinner();

            // Checks if data was sent
            if (CheckIntent())
            {
                // First assign the views
                InitializeViews();

                // Runs an asynchronous task to load the build details
                await RunTaskAsync("Create Builds View", SetCharacterBuildsToContainer());

                // Then load the views on the main thread
                ShowContentContainer();

                HideProgressSpinner();
            }
            else
            {
                // Reached when the intent lacks the bundle, the character, or a matching build, so
                // no content is ever shown.
                Finish();
            }
        }

        private void InitializeViews()
        {
            _rarityCardViews = new List<RarityCardView>();

            FindViewById<ImageView>(Resource.Id.imgView_banner).SetImageResource(_character.Banner);

            FindViewById<ImageView>(Resource.Id.imgView_namecard).SetImageResource(_character.Namecard);
            SetToolbarTitle(_build.TypeOfBuild);

            FindViewById<ImageView>(Resource.Id.img_builds_vision).SetImageResource(Vision.GetGlowingIcon(_character.Element));
        }

        private bool CheckIntent()
        {
            // The null-conditional covers a missing intent; bundle is then null and the method
            // returns false before touching _character.
            var bundle = Intent?.GetBundleExtra("Bundle");

            if (bundle == null) return false;

            _character = bundle.GetCharacter();

            // Gets a build based on its type
            string buildType = bundle.GetString("Build");
            // If TryGetBuilds fails, _build stays null and the method returns false; with builds
            // typed "DPS" and "Support" and buildType "Support", the second is chosen, and
            // duplicates resolve to the first.
            if (_character != null && _character.TryGetBuilds(out var builds))
                _build = builds.FirstOrDefault(x => x.TypeOfBuild == buildType);

            return _character != null && _build != null;
        }

        protected override void RegisterEvents()
        {

        }

        protected override void UnregisterEvents()
        {
            // Null entries are skipped; the handler is detached from each recorded card and the
            // list emptied, while the card views themselves stay in their containers.
            _rarityCardViews.ForEach(x => { if (x != null) x.ItemClick -= Entity_OnClick; });
            _rarityCardViews.Clear();
        }

        /// <summary>
        /// Sections are built strictly in order, weapons, then artifacts, then talents, because
        /// each awaits its inflations before the next starts adding views.
        /// </summary>
        private async Task SetCharacterBuildsToContainer()
        {
            // Recommended Weapons
            await SetRecommendedWeaponsToContainer();

            // Recommended Artifact Sets
            await SetRecommendedArtifactsToContainer();
         
            FindViewById<View>(Resource.Id.divider_builds_talents).SetTitleDivider("Talent Priority");
            var talentContainer = FindViewById<ViewGroup>(Resource.Id.flexbox_builds_talents);
            // Talents Priority List
            for (int i = 0; i < _build.PriorityOfTalents.Count; i++)
            {
                var talent = _build.PriorityOfTalents[i];
                // The number is the 1-based priority rank; a list of "Burst" then "Skill" yields
                // cards reading "(1)", a blank line, "Burst" and "(2)", a blank line, "Skill".
                await CreateTextCard(talentContainer, $"({i + 1})\n\n{talent}");
            }

            FindViewById<TextView>(Resource.Id.textview_build_warning).ToFont().SetText(Resource.String.build_help_thanks, TextView.BufferType.Spannable);
            // A failure while building the date text is handed to ExceptionManager instead of
            // propagating, so the talent and artifact sections already added stay on screen; the
            // year format pads to four digits.
            try
            {
                FindViewById<TextView>(Resource.Id.textview_build_updated)
                    .SetText($"Build Updated on {_build.Updated.Day} {_build.Updated.Month.GetAbbreviatedMonth()} {_build.Updated.Year:0000}").ToFont();
            }
            catch (Exception e)
            {
                ExceptionManager.HandleException<BuildActivity>(nameof(SetCharacterBuildsToContainer), e);
            }
        }

        private async Task SetRecommendedWeaponsToContainer()
        {
            // Recommended Weapons
            FindViewById<View>(Resource.Id.divider_builds_weapons).SetTitleDivider("Weapons");

            // Recommended Weapons
            var weapons = new List<Weapon>();
            // GetWeapon may return null; the loop below throws UnknownEntityException at the first
            // such entry, so later weapons are not added.
            foreach (var weaponBuild in _build.WeaponBuilds)
            {
                weapons.Add(weaponBuild.GetWeapon());
            }

            // Initialize flexboxes
            var flexboxWeaponsFiveStar = FindViewById<ViewGroup>(Resource.Id.flexbox_builds_wpn_5_star);
            var flexboxWeaponsFourStar = FindViewById<ViewGroup>(Resource.Id.flexbox_builds_wpn_4_star);
            var flexboxWeaponsThreeStar = FindViewById<ViewGroup>(Resource.Id.flexbox_builds_wpn_3_star);

            // weapons was filled in the same order as _build.WeaponBuilds, so index i pairs each
            // card with its own refinement string; the "(i + 1)" rank is across all rarities, so a
            // weapon ranked second shows "(2)" even if it is the first card in its row.
            for (int i = 0; i < weapons.Count; i++)
            {
                var weapon = weapons[i];
                if (weapon == null) throw new UnknownEntityException<Weapon>(weapons[i]?.Name ?? "null");

                // Any rarity other than 4 or 5, including values below 3, lands in the three-star
                // container.
                switch (weapon.Rarity)
                {
                    case 4:
                        await CreateRarityCardView(flexboxWeaponsFourStar, weapon, $"({i + 1}) {_build.WeaponBuilds[i].GetRefinementString()}");
                        break;
                    case 5:
                        await CreateRarityCardView(flexboxWeaponsFiveStar, weapon, $"({i + 1}) {_build.WeaponBuilds[i].GetRefinementString()}");
                        break;
                    default:
                        await CreateRarityCardView(flexboxWeaponsThreeStar, weapon, $"({i + 1}) {_build.WeaponBuilds[i].GetRefinementString()}");
                        break;
                }
            }
        }

        private async Task SetRecommendedArtifactsToContainer()
        {
            // Recommended Artifacts
            FindViewById<View>(Resource.Id.divider_builds_artifacts).SetTitleDivider("Artifact Sets");

            // Initialize flexbox
            var artifactSetContainer = FindViewById<ViewGroup>(Resource.Id.flexbox_builds_artifact_sets);
            // Each artifact build chooses one of four layouts from its flag masks, and builds are
            // separated by an "OR" divider.
            for (int i = 0; i < _build.ArtifactBuilds.Count; i++)
            {
                var artifactBuild = _build.ArtifactBuilds[i];

                List<ArtifactSet> artifacts;

                // Get all artifacts based on type(s)
                artifacts = Database.GetArtifactSets().Where(x => artifactBuild.ArtifactPrimarySets.HasFlag(x.TypeOfArtifact)).ToList();

                // SET ONE ARTIFACT (EXTREMELY RARE TYPE)
                if (artifacts.Count == 1 && artifactBuild.ArtifactSecondarySets == 0)
                {
                    await SingleArtifactStrategy(artifactSetContainer, artifacts.First());
                }
                // SET MULTIPLE ARTIFACT (COMMON TYPE)
                else if (artifacts.Count > 1 && artifactBuild.ArtifactSecondarySets == 0)
                {
                    await MultipleArtifactStrategy(artifactSetContainer, artifacts);
                }
                else if (artifacts.Count == 0 && artifactBuild.ArtifactSecondarySets == 0
                                                && artifactBuild.ArtifactCombinations != 0)
                {
                    var secondaryArtifacts = Database.GetArtifactSets().Where(x => artifactBuild.ArtifactCombinations.HasFlag(x.TypeOfArtifact)).ToList();
                    await ArtifactCombinationStrategy(artifactSetContainer, secondaryArtifacts);
                }
                // SET MULTIPLE ARTIFACT COMBINATION (COMMON TYPE)
                else
                {
                    var artifactCombos = Database.GetArtifactSets().Where(x => artifactBuild.ArtifactSecondarySets.HasFlag(x.TypeOfArtifact)).ToList();
                    await MultipleArtifactCombinationStrategy(artifactSetContainer, artifacts, artifactCombos);
                }

                // Add OR between build types
                if (i != _build.ArtifactBuilds.Count - 1) await AddDivider(artifactSetContainer, "OR");
            }

            #region ARTIFACT ATTRIBUTES

            // BUILD: MAIN STATS
            FindViewById<TextView>(Resource.Id.textview_builds_artifacts_main_stats).ToFont();
            var mainStatsContainer = FindViewById<ViewGroup>(Resource.Id.flexbox_builds_artifacts_main_stats);
            // Main stats use the icon overload of CreateTextCard; sub stats below are plain
            // strings shown with the talent card layout.
            foreach (var x in _build.ArtifactMainStats) await CreateTextCard(mainStatsContainer, x.Text, x.Icon);

            // BUILD: SUB STATS
            FindViewById<TextView>(Resource.Id.textview_builds_artifacts_sub_stats).ToFont();
            var subStatsContainer = FindViewById<ViewGroup>(Resource.Id.flexbox_builds_artifacts_sub_stats);
            foreach (var x in _build.ArtifactSubStats) await CreateTextCard(subStatsContainer, x);

            #endregion
        }

        /// <summary>
        /// This acts as the set of instructions for building a recommended artifact, when there is only one to pick with 4-pieces.
        /// </summary>
        /// <param name="container">Parent container that hosts the set within its own card-view.</param>
        /// <param name="artifact">The artifact set to recommend.</param>
        /// <returns></returns>
        private async Task SingleArtifactStrategy(ViewGroup container, ArtifactSet artifact)
        {
            // The card is added to the flexbox before the flexbox joins the container; the "4"
            // label marks a four-piece set.
            var flexbox = await AsyncInflater.InflateAsync<FlexboxLayout>(Resource.Layout.item_flexbox_builds_artifact_set, container);
            flexbox.SetPadding(5, 5, 5, 5);

            await CreateRarityCardView(flexbox, artifact, "4");
            container.AddView(flexbox);
        }

        /// <summary>
        /// This acts as the default set of instructions for building recommended artifacts, when there are multiple to pick from with 4-pieces.
        /// </summary>
        /// <param name="container">Parent container that hosts each of the set within their own card-view.</param>
        /// <param name="artifacts">The collection of artifact sets to recommend.</param>
        /// <returns></returns>
        private async Task MultipleArtifactStrategy(ViewGroup container, List<ArtifactSet> artifacts)
        {
            var flexbox = await AsyncInflater.InflateAsync<FlexboxLayout>(Resource.Layout.item_flexbox_builds_artifact_set, container);
            flexbox.SetPadding(5, 5, 5, 5);

            for (var i = 0; i < artifacts.Count; i++)
            {
                var artifact = artifacts[i];
                await CreateRarityCardView(flexbox, artifact, "4");
                // "OR" goes between alternatives only, so three sets render as A OR B OR C.
                if (i != artifacts.Count - 1) AddText(flexbox, "OR", 12f);
            }

            container.AddView(flexbox);
        }

        /// <summary>
        /// The "CHOOSE 2" text is added to the container before the flexbox, so it appears above
        /// the two-piece cards, which have no separators.
        /// </summary>
        private async Task ArtifactCombinationStrategy(ViewGroup container, List<ArtifactSet> artifactCombos)
        {
            var flexbox = await AsyncInflater.InflateAsync<FlexboxLayout>(Resource.Layout.item_flexbox_builds_artifact_set, container);
            flexbox.SetPadding(5, 5, 5, 5);

            AddText(container, "CHOOSE 2", 12f);

            for (var i = 0; i < artifactCombos.Count; i++)
            {
                var artifactSecondary = artifactCombos[i];
                await CreateRarityCardView(flexbox, artifactSecondary, "2");
            }

            container.AddView(flexbox);
        }

        /// <summary>
        /// With one primary and one combo set, both sit in one row joined by a plus icon; otherwise
        /// primaries and combos get separate rows. For two primaries and three combos the output is
        /// "A OR B", a plus icon, "CHOOSE 1", then C D E.
        /// </summary>
        private async Task MultipleArtifactCombinationStrategy(ViewGroup container, List<ArtifactSet> primaryArtifacts, List<ArtifactSet> artifactCombos)
        {
            var flexboxPrimary = await AsyncInflater.InflateAsync<FlexboxLayout>(Resource.Layout.item_flexbox_builds_artifact_set, container);
            flexboxPrimary.SetPadding(5, 5, 5, 5);

            // Added to the container before flexboxPrimary, so the hint sits above the primary
            // row.
            if (primaryArtifacts.Count > 1 && artifactCombos.Count == 0)
                AddText(container, "CHOOSE 1", 12f);

            if (primaryArtifacts.Count == 1 && artifactCombos.Count == 1)
            {
                var artifactPrimary = primaryArtifacts.First();
                var artifactSecondary = artifactCombos.First();
                await CreateRarityCardView(flexboxPrimary, artifactPrimary, "2");
                await AddPlusIcon(flexboxPrimary);
                await CreateRarityCardView(flexboxPrimary, artifactSecondary, "2");
                container.AddView(flexboxPrimary);
            }
            else
            {
                for (var i = 0; i < primaryArtifacts.Count; i++)
                {
                    var artifact = primaryArtifacts[i];
                    await CreateRarityCardView(flexboxPrimary, artifact, "2");
                    if (i != primaryArtifacts.Count - 1) AddText(flexboxPrimary, "OR", 12f);
                }

                container.AddView(flexboxPrimary);

                // The plus icon goes into the outer container between the two rows, not inside
                // either flexbox.
                await AddPlusIcon(container);

                // The hint is shown only when there is more than one combo set to pick from.
                if (artifactCombos.Count > 1)
                    AddText(container, "CHOOSE 1", 12f);

                var flexboxCombos = await AsyncInflater.InflateAsync<FlexboxLayout>(Resource.Layout.item_flexbox_builds_artifact_set, container);
                flexboxCombos.SetPadding(5, 5, 5, 5);

                for (var i = 0; i < artifactCombos.Count; i++)
                {
                    var artifactSecondary = artifactCombos[i];
                    await CreateRarityCardView(flexboxCombos, artifactSecondary, "2");
                }

                container.AddView(flexboxCombos);
            }
        }

        /// <summary>
        /// Every rarity card is created here, so every card gets the click handler and is recorded
        /// for UnregisterEvents; artifact sets get a two-line description.
        /// </summary>
        private async Task CreateRarityCardView(ViewGroup container, IRarity entity, string label)
        {
            var rarityCardView = await LayoutBuilder.GetRarityCardView(AsyncInflater, container, entity, label);
            if (entity is ArtifactSet) rarityCardView.Textview_Description.SetLines(2);
            rarityCardView.ItemClick += Entity_OnClick;
            _rarityCardViews.Add(rarityCardView);
            container.AddView(rarityCardView.View);
        }

        private async Task AddPlusIcon(ViewGroup container)
        {
            var plusIcon = await AsyncInflater.InflateAsync<ImageView>(Resource.Layout.item_flexbox_icon, container);
            plusIcon.SetImageResource(Resource.Drawable.ic_plus_black);
            plusIcon.SetMargin(left: 5, right: 5, bottom: 10);
            container.AddView(plusIcon);
        }

        /// <summary>
        /// -2 is WRAP_CONTENT for both dimensions; callers in this class pass 12 rather than the
        /// default 14.
        /// </summary>
        private void AddText(ViewGroup container, string text, float textsize = 14)
        {
            var textview = new TextView(this)
            {
                LayoutParameters = new LinearLayout.LayoutParams(-2, -2)
            };

            textview.SetText(text);
            textview.SetTextAlignment(TextAlignment.Center);
            textview.ToFont(style: Android.Graphics.TypefaceStyle.Bold);
            textview.SetMargin(left: 5, right: 5, bottom: 10);
            textview.SetTextSize(textsize);

            container.AddView(textview);
        }

        /// <summary>
        /// Two separate divider views are inflated because one Android view cannot be added to a
        /// parent twice; the result is a divider, the centred text, then another divider.
        /// </summary>
        private async Task AddDivider(ViewGroup container, string text)
        {
            var textview = new TextView(this)
            {
                LayoutParameters = new LinearLayout.LayoutParams(-2, -2)
            };

            textview.SetText(text);
            textview.SetTextAlignment(TextAlignment.Center);
            textview.ToFont(style: Android.Graphics.TypefaceStyle.Bold);
            textview.SetMargin(left: 5, right: 5, bottom: 5);

            var dividerTop = await AsyncInflater.InflateAsync<View>(Resource.Layout.item_divider, container);
            var divider = await AsyncInflater.InflateAsync<View>(Resource.Layout.item_divider, container);

            container.AddView(dividerTop);
            container.AddView(textview);
            container.AddView(divider);
        }

        /// <summary>
        /// Used for talents and sub stats; the overload below adds an icon and uses the
        /// artifact-stat layout for main stats.
        /// </summary>
        private async Task CreateTextCard(ViewGroup container, string text)
        {
            var view = await AsyncInflater.InflateAsync<View>(Resource.Layout.item_build_talent, container);
            view.FindViewById<TextView>(Resource.Id.textview_item_artifact_type).SetText(text).ToFont();
            container.AddView(view);
        }

        private async Task CreateTextCard(ViewGroup container, string text, int icon)
        {
            var view = await AsyncInflater.InflateAsync<View>(Resource.Layout.item_build_artifact_stat, container);
            view.FindViewById<ImageView>(Resource.Id.imgView_banner).SetImageResource(icon);
            view.FindViewById<TextView>(Resource.Id.textview_item_artifact_type).SetText(text).ToFont();
            container.AddView(view);
        }

        /// <summary>
        /// Delegates to the tapped card's entity, so the opened screen depends on whether it is a
        /// weapon or an artifact set.
        /// </summary>
        private void Entity_OnClick(RarityCardView rarityCardView)
        {
            rarityCardView.Entity.LaunchView(this);
        }
    }
}
