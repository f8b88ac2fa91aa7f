/*
 * Shows one domain, chosen by the "Domain" intent extra, with its header text, a map button,
 * recommended element icons and a row of challenge cards. Selecting a card swaps in a
 * DomainChallengeFragment. OnCreate runs a fixed sequence: look up the domain, fill the static
 * views, inflate the element icons, build and preselect the challenge cards, then attach click
 * handling. Each tappable view is stored in _clickables with the action it runs, so one OnClick
 * handler serves the map button, the element icons and the challenge cards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using Google.Android.Material.Button;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Challenges;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments.Mini;
using GenshinAssistant.Views.Wrappers;
using Google.Android.Material.Card;

namespace GenshinAssistant.Views.Activities {

    [Android.App.Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    internal class DomainActivity : BaseActivity, View.IOnClickListener {
        private Domain _domain;

        private ViewGroup _containerElements;
        private MaterialButton _buttonMap;

        /// <summary>
        /// Background of the first challenge card, captured before any card is highlighted and used
        /// to reset cards when the selection moves.
        /// </summary>
        private ColorStateList? _defaultCardBackgroundColor;

        /// <summary>
        /// Maps each challenge to its card so SetChallengeFragment can move the gold highlight.
        /// </summary>
        private Dictionary<DomainChallenge, MaterialCardView> _challengeButtons;
        /// <summary>
        /// Each registered view and the action OnClick runs for it; filled by InitializeViews,
        /// SetRecommendedElementsAsync and SetChallengeButtons.
        /// </summary>
        private Dictionary<View, System.Action> _clickables;
        private List<RarityCardViewNew> _rarityCardViews;

        protected override async void OnCreate(Bundle? savedInstanceState) {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_domain, Resource.Id.content_container);
            FindViewById<View>(Resource.Id.collapsingToolbar).Post(() => FadeInToolbarTitle(tag: nameof(DomainActivity)));
            // The content stays hidden until every step below has finished, so partly built
            // sections are not shown.
            HideContentContainer(false);

            // Without a matching domain the activity closes before any view is filled, leaving the
            // collections null.
            if (!CheckIntent()) {
                Finish();
                return;
            }

            InitializeViews();
            // InitializeViews must run first because this step and the ones after it write into
            // _containerElements, _clickables and _challengeButtons. RegisterEvents comes last so
            // the listener covers every view added to _clickables by then.
            await RunTaskAsync("Set Recommended Elements", SetRecommendedElementsAsync());
            SetChallengeButtons();
            RegisterEvents();
            ShowContentContainer(true);
        }

        private bool CheckIntent() {
            if (Intent is null) {
                return false;
            }

            // Matches by exact name; a missing extra or unknown name yields null and OnCreate
            // finishes the activity.
            var nameOfDomain = Intent!.GetStringExtra("Domain");
            _domain = Database.GetDomains().FirstOrDefault(x => x.Name == nameOfDomain);
            return _domain != null;
        }

        private void InitializeViews() {
            _rarityCardViews = new List<RarityCardViewNew>();
            _clickables = new Dictionary<View, System.Action>();
            _challengeButtons = new Dictionary<DomainChallenge, MaterialCardView>();

            var imageIcon = FindViewById<ImageView>(Resource.Id.img_icon)!;
            imageIcon.SetImageResource(_domain.Icon);

            FindViewById<TextView>(Resource.Id.tv_name)!
                .SetText(_domain.Name)
                .ToFont();
            FindViewById<TextView>(Resource.Id.tv_title)!
                .SetText(_domain.GetTitle())
                .ToFont();

            FindViewById<View>(Resource.Id.view_description)!
                .SetTitleDivider("Description");
            FindViewById<TextView>(Resource.Id.tv_description)!
                .SetText(_domain.Description)
                .ToFont();

            _buttonMap = FindViewById<MaterialButton>(Resource.Id.button_map)!
                .ToFont()
                .SetVisible(Singleton<MapManager>.Instance.HasMapLocation(_domain.Name));
            // The map button gets its listener only later, in RegisterEvents. The bundle asks
            // MapActivity to show the location of this domain as a reward source.
            _clickables.Add(_buttonMap, () => Launch.ActivityWithBundle<MapActivity>(this, "Bundle", KeyValuePair.Create("Map", "Reward Source"), KeyValuePair.Create("Reward Source", _domain.Name)));

            _containerElements = FindViewById<ViewGroup>(Resource.Id.container_elements)!;
        }

        protected override void RegisterEvents() {
            _clickables.SetOnClickListener(this);
        }

        protected override void UnregisterEvents() {
            // The null-conditional calls cover the case where CheckIntent failed and
            // InitializeViews never created the collections.
            _clickables?.SetOnClickListener(null);
            _rarityCardViews?.ForEach(x => x?.Destroy());
        }

        public void OnClick(View view) {
            // Views not in _clickables are ignored and give no haptic feedback.
            if (_clickables.TryGetValue(view, out var action)) {
                view.HapticFeedback();
                action?.Invoke();
            }
        }

        private async Task SetRecommendedElementsAsync() {
            var recommendedElementsView = FindViewById<View>(Resource.Id.view_recommendedElements)!;
            recommendedElementsView.SetTitleDivider("Recommended Elements");

            // if domain has no recommendations
            if (_domain.RecommendedElements.Count == 0) {
                // A single centred "None" cell replaces the icon row when the domain lists no
                // elements.
                var textViewNone = await AsyncInflater.InflateAsync<TextView>(Resource.Layout.cell_recommendated_element, _containerElements)!;
                textViewNone.SetText("None")
                            .SetTextAlignment(TextAlignment.Center);
                _containerElements.AddView(textViewNone);
                return;
            }

            // add recommeted elements
            for (var i = 0; i < _domain.RecommendedElements.Count; i++) {
                var element = _domain.RecommendedElements[index: i];

                var imageIcon = await AsyncInflater.InflateAsync<ImageView>(Resource.Layout.cell_recommendated_element_img_icon, _containerElements)!;
                imageIcon.SetImageResource(element);
                imageIcon.SetOnClickListener(this);

                _clickables.Add(imageIcon, () => Launch.Activity<ElementActivity, string>(this, KeyValuePair.Create("Element", element.ToString())));
                _containerElements.AddView(imageIcon);
            }
        }

        private void SetChallengeButtons() {
            FindViewById<View>(Resource.Id.view_challenge)!
                .SetTitleDivider("Challenges");

            var challenges = _domain.GetDomainChallenges();
            var containerChallenges = FindViewById<ViewGroup>(Resource.Id.container_challenges)!;

            for (var i = 0; i < challenges.Count; i++) {
                var challenge = challenges[index: i];

                var view = LayoutInflater.Inflate<View>(Resource.Layout.cell_challenge, containerChallenges);

                var textViewLevel = view.FindViewById<TextView>(Resource.Id.tv_level)!;
                textViewLevel.SetText(challenge.Level)
                             .ToFont();
                view.SetOnClickListener(this);

                var cardView = view.FindViewById<MaterialCardView>(Resource.Id.card)!;
                // ??= keeps only the first card's colour; no card is highlighted yet here, so it
                // is the plain background.
                _defaultCardBackgroundColor ??= cardView.CardBackgroundColor;
                _challengeButtons.Add(challenge, cardView);
                _clickables.Add(view, () => SetChallengeFragment(challenge));

                containerChallenges.AddView(view);
            }

            // Scanning from the end selects the last challenge in list order whose AdventureRank
            // requirement the tracked rank meets. For example, with requirements 16, 25, 30 and 35
            // and a rank of 28, the 35 and 30 challenges are skipped and the 25 one is shown.
            var gameTracker = TrackerSystem.GetGameTracker();
            for (var i = challenges.Count - 1; i >= 0; i--) {
                var challenge = challenges[index: i];

                if (gameTracker.AdventureRank >= challenge.AdventureRank) {
                    SetChallengeFragment(challenge);
                    return;
                }
            }

            // Reached when the player meets no requirement; the first challenge is shown.
            SetChallengeFragment(challenges.FirstOrDefault());
        }

        private void SetChallengeFragment(DomainChallenge challenge) {
            // Resetting every card first leaves only the chosen card gold.
            foreach (var (_, value) in _challengeButtons) {
                value.CardBackgroundColor = _defaultCardBackgroundColor;
            }

            if (_challengeButtons.TryGetValue(challenge, out var cardView)) {
                cardView.SetCardBackgroundColor(App.GetColorCompat(Resource.Color.gold_primary_translucent));
            }

            // Replace discards the previous challenge's fragment, so the container holds one
            // challenge fragment at a time.
            SupportFragmentManager.BeginTransaction()
                                  .Replace(Resource.Id.container_challengeFragment!, DomainChallengeFragment.CreateInstance(_domain, challenge.Level))
                                  .Commit();
        }

        protected override void OnDestroy() {
            UnregisterEvents();
            base.OnDestroy();
        }
    }
}
