/*
 * Shows the detail page for one artifact set, chosen by the "Artifact" string extra on the
 * launching intent. OnCreate resolves that set from the database, adds cards for the artifacts of
 * the same type, then fills the set-bonus and source sections one after the other. The content
 * container is shown and the builds button's listener attached only after both sections finish.
 * Taps go through one OnClick: the builds button is matched by id, and source views are matched
 * through the _clickables map that SetSources fills as it creates them.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using GenshinAssistant.Extensions;
using GenshinAssistant.Format;
using GenshinAssistant.Layout;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Wrappers;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Snackbar;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    internal class ArtifactActivity : BaseRarityHeaderActivity
    {
        /// <summary>
        /// Set by CheckIntent through its out parameter; every later step reads it, so the view
        /// setup runs only after CheckIntent returns true.
        /// </summary>
        private ArtifactSet _artifact;

        private List<RarityCardViewNew> _rarityCardViews;
        /// <summary>
        /// Maps each clickable source view, by instance, to the navigation it triggers; OnClick
        /// looks the tapped view up here.
        /// </summary>
        private Dictionary<View, System.Action> _clickables;
        private ExtendedFloatingActionButton _buttonBuilds;

        protected override async void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_artifact, Resource.Id.coordinator_layout);
            HideContentContainer(false);

            // A missing intent or an artifact name the database does not know ends the activity
            // before any view is built.
            if (CheckIntent())
            {
                InitializeViews();
                SetArtifacts();

                // Awaited one at a time, so source entries are inflated only after all bonus
                // entries have been added.
                await RunTaskAsync("Set Bonuses", SetBonuses());
                await RunTaskAsync("Set Sources", SetSources());

                ShowContentContainer(true);

                RegisterEvents();
            }
            else Finish();
        }

        private bool CheckIntent()
        {
            if (Intent is null) return false;
            string artifactName = Intent.GetStringExtra("Artifact");

            return Database.TryGetArtifact(artifactName, out _artifact);
        }

        protected override void InitializeViews()
        {
            base.InitializeViews();

            // Created here rather than at declaration; SetArtifacts, SetSources and
            // UnregisterEvents all use these collections after this call.
            _rarityCardViews = new List<RarityCardViewNew>();
            _clickables = new Dictionary<View, System.Action>();

            SetRarityHeader(_artifact);
            ShowOptionsButton(false);

            _buttonBuilds = FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_builds).ToFont();
        }

        protected override void RegisterEvents()
        {
            // Only the builds button is wired here, because each source view gets its listener in
            // SetSources as it is created.
            _buttonBuilds.SetOnClickListener(this);
        }

        protected override void UnregisterEvents()
        {
            _buttonBuilds.SetOnClickListener(null);

            // Detaches every source view's listener, then empties the map so it no longer holds
            // those views.
            foreach (var kvp in _clickables)
                kvp.Key.SetOnClickListener(null);
            _clickables.Clear();

            _rarityCardViews.ForEach(x => x?.Destroy());
        }

        private void SetArtifacts()
        {
            // Looks up all artifacts that share this set's type; if the lookup fails, the
            // section's divider is hidden instead.
            if (Database.TryGetArtifacts(_artifact.TypeOfArtifact, out var list))
            {
                FindViewById<View>(Resource.Id.layout_artifacts_divider).SetTitleDivider("Artifacts");

                ViewGroup container = FindViewById<ViewGroup>(Resource.Id.layout_artifacts);

                foreach (var artifact in list)
                {
                    // Each card opens its own artifact's page when tapped, through the callback
                    // passed here.
                    var view = RarityCardViewNew.Create(LayoutInflater, container, artifact, x => x.LaunchView(this));
                    view.SetLabel(artifact.GetTypeOfArtifact())
                        .SetDescription(artifact.Name)
                        .WithMargin();

                    container.AddView(view);

                    _rarityCardViews.Add(view);
                }
            }
            else
            {
                FindViewById<View>(Resource.Id.layout_artifacts_divider).SetVisible(false, ViewStates.Gone);
            }
        }


        private async Task SetBonuses()
        {
            var container = FindViewById<LinearLayout>(Resource.Id.layout_bonuses);

            // With no bonuses, both the divider and the container are collapsed with Gone so they
            // take no space.
            if (_artifact.SetBonusCount > 0)
            {
                FindViewById<View>(Resource.Id.layout_bonuses_divider).SetTitleDivider("Set Bonus");

                for (int i = 0; i < _artifact.SetBonuses.Count; i++)
                {
                    TitleContent bonus = _artifact.SetBonuses[i];

                    var view = await AsyncInflater.InflateAsync<View>(Resource.Layout.entry_bonus_source_artifact, container);

                    // The coloured result is HTML, which is why it is applied with SetHtmlText
                    // rather than SetText.
                    string bonusText = FormattedText.ColorElementalWords(bonus.Content);

                    view.FindViewById<TextView>(Resource.Id.entry_bonus_title).SetText(bonus.Title).ToFont();
                    view.FindViewById<TextView>(Resource.Id.entry_bonus_content).SetHtmlText(bonusText).ToFont();

                    container.AddView(view);
                }
            }
            else
            {
                FindViewById<View>(Resource.Id.layout_bonuses_divider).SetVisible(false, ViewStates.Gone);
                container.SetVisible(false, ViewStates.Gone);
            }
        }

        /// <summary>
        /// Sources are collected in a fixed order: blessing domains, then weekly bosses, then
        /// normal bosses. That order is the order in which they appear on screen.
        /// </summary>
        private async Task SetSources()
        {
            var container = FindViewById<ViewGroup>(Resource.Id.layout_sources);
            var sources = new List<IRewardSource>();

            var blessingDomains = Database.GetDomains<DomainOfBlessing>()
                .Where(x => x.DropsMaterial(_artifact.GetEnum()));
            sources.AddRange(blessingDomains);

            var weeklyBosses = Database.GetWeeklyBosses()
                .Where(x => x.DropsMaterial(_artifact.GetEnum()));
            sources.AddRange(weeklyBosses);

            var normalBosses = Database.GetNormalBosses()
                .Where(x => x.DropsMaterial(_artifact.GetEnum()));
            sources.AddRange(normalBosses);

            // With no matching source, the section is collapsed and nothing is inflated.
            if (sources.Count == 0)
            {
                FindViewById<View>(Resource.Id.layout_sources_divider).SetVisible(false, ViewStates.Gone);
                container.SetVisible(false, ViewStates.Gone);
                return;
            }

            FindViewById<View>(Resource.Id.layout_sources_divider).SetTitleDivider("Source");

            for (int i = 0; i < sources.Count; i++)
            {
                var source = sources[i];

                // A domain gets a header row with its icon, name and title, while an enemy gets
                // only a resized icon.
                if (source is Domain domain)
                {
                    var domainHeader = await AsyncInflater.InflateAsync<View>(Resource.Layout.domain_header, container);

                    await domainHeader.FindViewById<ImageView>(Resource.Id.image_small_icon)
                        .SetImageResourceAsync(domain.Icon);

                    domainHeader.FindViewById<TextView>(Resource.Id.text_small)
                        .SetText(domain.Name)
                        .ToFont();

                    domainHeader.FindViewById<TextView>(Resource.Id.text_medium)
                        .SetText(domain.GetTitle())
                        .ToFont();

                    domainHeader.SetOnClickListener(this);

                    domainHeader.SetMargin(5, 5, 5, 5);

                    // The pattern variable is scoped to this loop pass, so each lambda captures
                    // its own domain and not the last one in the list.
                    _clickables.Add(domainHeader, () => domain.LaunchView(this, null));
                    container.AddView(domainHeader);
                }

                if (source is Enemy enemy)
                {
                    var image = LayoutInflater.Inflate<ImageView>(Resource.Layout.entry_enemy, container);
                    image.SetImageResized(enemy.Icon, Resource.Dimension.icon_widget);
                    image.SetOnClickListener(this);
                    image.SetMargin(new Margin(5, 5, 5, 5));
                    // The same per-iteration capture applies here, so each enemy icon opens its
                    // own enemy.
                    _clickables.Add(image, () => enemy.LaunchView(this, null));
                    container.AddView(image);
                }
            }
        }

        /// <summary>
        /// Views that are neither the builds button nor a key in _clickables, such as the artifact
        /// cards, cause only the haptic feedback in this method.
        /// </summary>
        public override void OnClick(View? view)
        {
            view.HapticFeedback();

            if (view.Id == Resource.Id.button_builds)
                ButtonBuilds_OnClick();
            else if (_clickables.TryGetValue(view, out var action) && action != null)
                action();
        }

        private void ButtonBuilds_OnClick()
        {
            var bundle = new Bundle();
            // PutCharacterBuilds receives a filter that keeps characters with at least one
            // artifact build that uses this set. A false result shows the snackbar instead of
            // opening the list.
            if (bundle.PutCharacterBuilds(Database, x => x.ArtifactBuilds.Any(UsesArtifactSet)))
            {
                var intent = new Intent(this, typeof(CharacterBuildsActivity));
                intent.PutExtra("Bundle", bundle);
                intent.PutExtra("Title", "Character Builds");
                // The subtitle uses the artifact set's string form.
                intent.PutExtra("Subtitle", $"For {_artifact}");
                StartActivity(intent);
            }
            else
            {
                Snackbar.Make(Window.DecorView, "No Character Builds contain this Artifact.", Snackbar.LengthShort).Show();
            }
        }

        /// <summary>
        /// HasFlag is true only when every bit of the argument is set in the mask. For example, a
        /// primary mask holding this set's flag plus another set's flag still matches. A build
        /// counts if any of the three masks contains the flag.
        /// </summary>
        private bool UsesArtifactSet(ArtifactBuild x) => x.ArtifactPrimarySets.HasFlag(_artifact.TypeOfArtifact)
                    || x.ArtifactSecondarySets.HasFlag(_artifact.TypeOfArtifact)
                    || x.ArtifactCombinations.HasFlag(_artifact.TypeOfArtifact);
    }
}
