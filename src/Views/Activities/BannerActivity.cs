/*
 * Shows one wish banner (character, weapon or standard), chosen by the "Type Of Banner" string
 * extra, along with its pity trackers and the buttons that record or undo wishes. OnCreate checks
 * the intent, binds the fixed views, builds the map from banner type to setup method and awaits
 * the matching setup. That setup fills the featured cards, the base drop rates and the rule texts.
 * UpdateView then reads the counters, chances and button states from PityTracker, and every action
 * that changes PityTracker state (reset, undo, one-wish dialog, ten-wish activity result) calls it
 * again. Views created at run time are kept in lists and a dictionary so OnDestroy can detach
 * their handlers.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Banners;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Banners;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Alerts;
using GenshinAssistant.Views.Dialogs.Input;
using GenshinAssistant.Views.Wrappers;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Snackbar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Character = GenshinAssistant.AppDomain.Models.Entities.Character;
using EntityType = GenshinAssistant.AppDomain.Enums.EntityType;
using RarityCardView = GenshinAssistant.Views.Wrappers.RarityCardView;
using GenshinAssistant.Constants;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    internal class BannerActivity : BaseActivity
    {
        /// <summary>
        /// Set only by CheckIntent. It is the key used for PityTracker calls, for the strategy map
        /// and for the Standard-only visibility checks, so it must be parsed before InitializeViews
        /// runs.
        /// </summary>
        private TypeOfBanner _typeOfBanner;
        /// <summary>
        /// Character cards created by SetCharacterBannerAsync, each with Character_OnClick
        /// attached. They are kept so OnDestroy can detach that handler.
        /// </summary>
        private List<RarityCardView> _clickableCharacters;
        /// <summary>
        /// Weapon cards created by SetWeaponBannerAsync, each with Weapon_OnClick attached, and
        /// cleaned up the same way in OnDestroy.
        /// </summary>
        private List<RarityCardView> _clickableWeapons;
        /// <summary>
        /// Pairs each button inflated by SetStandardBannerAsync with the exact delegate subscribed
        /// to it, so OnDestroy removes the same handler it added.
        /// </summary>
        private Dictionary<View, EventHandler> _buttons;

        /// <summary>
        /// Both trackers contain children with the same ids, so their children are always looked up
        /// through these containers and never through the activity.
        /// </summary>
        private View _fiveStarPityTracker;
        private View _fourStarPityTracker;

        private TextView _textviewFiveStarPity;
        private TextView _textviewFourStarPity;
        private ProgressBar _progressFiveStarPity;
        private ProgressBar _progressFourStarPity;
        private TextView _textviewFiveStarPityChance;
        private TextView _textviewFourStarPityChance;

        private ExtendedFloatingActionButton _buttonReset;
        private ExtendedFloatingActionButton _buttonUndo;
        private ExtendedFloatingActionButton _buttonOneWish;
        private ExtendedFloatingActionButton _buttonTenWishes;

        /// <summary>
        /// Filled by InitializeStrategies, which must run before SetBannerAsync; otherwise the
        /// lookup has nothing to find.
        /// </summary>
        private Dictionary<TypeOfBanner, Func<Task>> _initializationStrategies;

        /// <summary>
        /// The method is async void, so it returns to Android at the first unfinished await.
        /// Lifecycle calls such as OnResume can then run while the banner setup is still pending.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            // Steps run in a fixed order: CheckIntent sets _typeOfBanner, which InitializeViews
            // reads for visibility, and the strategies are built before SetBannerAsync uses them.
            // Events are registered last, after the content is populated and shown.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Activity_Banner, Resource.Id.toolbar);
            SetBackArrowToBlack();

            // The content stays hidden and the spinner stays visible for as long as the banner
            // setup is awaited.
            HideContentContainer(false);
            ShowProgressSpinner(false);

            if (CheckIntent())
            {
                InitializeViews();
                InitializeStrategies();

                ShowToolbarOverflowMenu();

                // The setup runs through RunTaskAsync under a label, instead of being awaited
                // directly.
                await RunTaskAsync("Create Banner Activity", SetBannerAsync());

                // Fills the counters for the first time. SetWeaponBannerAsync has already changed
                // the five-star bar maximum by this point, so the progress is applied against the
                // right range.
                UpdateView();

                ShowContentContainer(true);
                HideProgressSpinner(false);

                RegisterEvents();
            }
            else
            {
                // A missing intent or an unparsable type closes the activity without ever binding
                // views, which leaves every view field null.
                Finish();
            }
        }

        /// <summary>
        /// Binds only the views that every banner type shares. The featured-chance label and value
        /// are hidden on the Standard banner, because UpdateView never writes chances for that
        /// banner.
        /// </summary>
        private void InitializeViews()
        {
            _clickableCharacters = new List<RarityCardView>();
            _clickableWeapons = new List<RarityCardView>();
            _buttons = new Dictionary<View, EventHandler>();

            _fiveStarPityTracker = FindViewById<View>(Resource.Id.banner_view_5star);
            _fourStarPityTracker = FindViewById<View>(Resource.Id.banner_view_4star);

            // Title and font are set up once here. Only the count, the progress and the chance
            // values change later, in UpdateView.
            _fiveStarPityTracker
                .FindViewById<TextView>(Resource.Id.txtview_title)
                .SetText(GetString(Resource.String.banner_5star_title))
                .ToFont();
            _fourStarPityTracker
                .FindViewById<TextView>(Resource.Id.txtview_title)
                .SetText(GetString(Resource.String.banner_4star_title))
                .ToFont();

            _fiveStarPityTracker.FindViewById<TextView>(Resource.Id.txtview_wishes_until_pity).ToFont();
            _fourStarPityTracker.FindViewById<TextView>(Resource.Id.txtview_wishes_until_pity).ToFont();

            _fiveStarPityTracker
                .FindViewById<TextView>(Resource.Id.txtview_featured_chance)
                .SetText(GetString(Resource.String.banner_featured_chance))
                .ToFont()
                .SetVisible(_typeOfBanner != TypeOfBanner.Standard);
            _fourStarPityTracker
                .FindViewById<TextView>(Resource.Id.txtview_featured_chance)
                .SetText(GetString(Resource.String.banner_featured_chance_4star))
                .ToFont()
                .SetVisible(_typeOfBanner != TypeOfBanner.Standard);

            // These six fields are assigned before OnCreate's first await. That lets an early
            // OnResume call UpdateView without finding null views.
            _textviewFiveStarPity = _fiveStarPityTracker.FindViewById<TextView>(Resource.Id.txtview_wishes_until_pity_count).ToFont();
            _textviewFourStarPity = _fourStarPityTracker.FindViewById<TextView>(Resource.Id.txtview_wishes_until_pity_count).ToFont();
            _progressFiveStarPity = _fiveStarPityTracker.FindViewById<ProgressBar>(Resource.Id.progresbar);
            _progressFourStarPity = _fourStarPityTracker.FindViewById<ProgressBar>(Resource.Id.progresbar);
            _textviewFiveStarPityChance = _fiveStarPityTracker.FindViewById<TextView>(Resource.Id.txtview_featured_chance_value)
                .ToFont()
                .SetVisible(_typeOfBanner != TypeOfBanner.Standard);
            _textviewFourStarPityChance = _fourStarPityTracker.FindViewById<TextView>(Resource.Id.txtview_featured_chance_value)
                .ToFont()
                .SetVisible(_typeOfBanner != TypeOfBanner.Standard);

            _buttonReset = FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_reset);
            _buttonUndo = FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_undo);
            _buttonOneWish = FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_one_wish);
            _buttonTenWishes = FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_ten_wishes);
        }

        /// <summary>
        /// Returns false when there is no intent or the extra does not parse. A null or empty extra
        /// makes Enum.TryParse return false.
        /// </summary>
        private bool CheckIntent()
        {
            if (Intent == null)
            {
                return false;
            }

            // Enum.TryParse also accepts numeric strings, even for values the enum does not
            // define. In that case SetBannerAsync finds no strategy and leaves the banner sections
            // unfilled.
            return Enum.TryParse(Intent.GetStringExtra("Type Of Banner"), out _typeOfBanner);
        }

        /// <summary>
        /// Runs the setup for the current type. The section title dividers are set only when a
        /// strategy exists.
        /// </summary>
        private async Task SetBannerAsync()
        {
            if (_initializationStrategies.TryGetValue(_typeOfBanner, out var strategy))
            {
                // ConfigureAwait(true) resumes on the UI thread, which the FindViewById calls that
                // follow need.
                await strategy().ConfigureAwait(true);

                FindViewById<View>(Resource.Id.banner_details)
                    .SetTitleDivider("5★ Pity Tracker");

                FindViewById<View>(Resource.Id.banner_details_4star)
                    .SetTitleDivider("4★ Pity Tracker");

                FindViewById<View>(Resource.Id.banner_details_drop_rates)
                    .SetTitleDivider("Drop Rates");

                FindViewById<View>(Resource.Id.banner_details_rules)
                    .SetTitleDivider("Rules");
            }
        }

        protected override void RegisterEvents()
        {
            _buttonReset.Click += ButtonReset_OnClick;
            _buttonUndo.Click += ButtonUndo_OnClick;
            _buttonOneWish.Click += ButtonOneWish_OnClick;
            _buttonTenWishes.Click += ButtonTenWishes_OnClick;
        }

        protected override void UnregisterEvents()
        {
            _buttonReset.Click -= ButtonReset_OnClick;
            _buttonUndo.Click -= ButtonUndo_OnClick;
            _buttonOneWish.Click -= ButtonOneWish_OnClick;
            _buttonTenWishes.Click -= ButtonTenWishes_OnClick;
        }

        protected override void OnResume()
        {
            base.OnResume();
            UpdateView();
        }

        /// <summary>
        /// Refreshes every value that depends on PityTracker. It is called after create, on each
        /// resume, and after every reset, undo or wish registration.
        /// </summary>
        private void UpdateView()
        {
            var next5Star = PityTracker.GetNextFiveStarPity(_typeOfBanner);
            var next4Star = PityTracker.GetNextFourStarPity(_typeOfBanner);

            _textviewFiveStarPity.SetText($"{next5Star.WishesUntilPity}");
            _textviewFourStarPity.SetText($"{next4Star.WishesUntilPity}");

            // The bars show wishes made rather than wishes left. For example, if GetFiveStarPity
            // returns 90 and 16 wishes remain, the five-star bar gets 74. The four-star bar uses a
            // fixed 10, so 3 wishes left gives 7.
            var progressForFiveStarPity = PityTracker.GetFiveStarPity(_typeOfBanner) - next5Star.WishesUntilPity;
            var progressForFourStarPity = 10 - next4Star.WishesUntilPity;
            _progressFiveStarPity.SetProgressCompat(progressForFiveStarPity);
            _progressFourStarPity.SetProgressCompat(progressForFourStarPity);

            // The chance texts are hidden for Standard in InitializeViews, so they are only
            // written for the other banner types.
            if (_typeOfBanner != TypeOfBanner.Standard)
            {
                _textviewFiveStarPityChance.SetText($"{next5Star.ChanceOfFeatured}%");
                _textviewFourStarPityChance.SetText($"{next4Star.ChanceOfFeatured}%");
            }

            // Reset is enabled only when the banner has wishes, and Undo only when PityTracker
            // reports an action that can be undone.
            _buttonReset.SetEnabled(PityTracker.HasWishes(_typeOfBanner));
            _buttonUndo.SetEnabled(PityTracker.CanUndoLastAction(_typeOfBanner));
        }

        /// <summary>
        /// Fills the featured section for one character banner. The list index comes from the
        /// intent and is one-based: the extra 2 selects element 1, and a missing extra falls back
        /// to 1, the first banner.
        /// </summary>
        private async Task SetCharacterBannerAsync()
        {
            var index = Intent.GetIntExtra("Type Of Character Banner", 1);
            var banner = Database.GetCharacterWishBanners()[index - 1];

            await FindViewById<ImageView>(Resource.Id.imgview_banner_icon).SetImageResourceAsync(banner.Icon);

            FindViewById<View>(Resource.Id.banner_details_featured)
                .SetTitleDivider("Featured Characters");

            var flexboxFiveStar = FindViewById<Android.Flexbox.FlexboxLayout>(Resource.Id.flexbox_container_featured_5star);
            var flexboxFourStar = FindViewById<Android.Flexbox.FlexboxLayout>(Resource.Id.flexbox_container_featured_4star);

            // Each featured name is matched against Database.GetCharacters by Name. Names with no
            // match are skipped silently, so the cards shown can be fewer than the names listed.
            for (var i = 0; i < banner.FeaturedCharacters.Count; i++)
            {
                var pooled = banner.FeaturedCharacters[i];
                var character = Database.GetCharacters().FirstOrDefault(x => x.Name == pooled);

                if (character == null)
                {
                    continue;
                }

                RarityCardView view;

                // Rarity 5 goes into the five-star box. Any other rarity goes into the four-star
                // box, built through the extension method with its rarity indicator shown.
                if (character.Rarity != 5)
                {
                    view = await character.ToRarityCardViewAsync(AsyncInflater, flexboxFourStar).ConfigureAwait(true);
                    view.SetLabel(character.DisplayName);
                    view.SetRarityVisibility(true);

                    flexboxFourStar.AddView(view.View);
                }
                else
                {
                    view = await RarityCardView.CreateAsync(AsyncInflater, flexboxFiveStar, character).ConfigureAwait(true);
                    view.SetLabel(character.DisplayName);

                    flexboxFiveStar.AddView(view.View);
                }

                // Both branches hide the description, attach the click handler and record the card
                // for cleanup in OnDestroy.
                view.SetDescriptionVisibility(false);
                view.ItemClick += Character_OnClick;

                _clickableCharacters.Add(view);
            }

            FindViewById<View>(Resource.Id.banner_details_how_to_use)
                .SetTitleDivider("How to use");

            var hardPityView = FindViewById<View>(Resource.Id.banner_how_to_use_hard_pity);
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_hard_pity).ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_discriminator).ToFont();

            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity)
                .SetText(GetString(Resource.String.hard_pity_5star))
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_4star)
                .SetText(GetString(Resource.String.hard_pity_4star))
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_3star)
                .SetText(GetString(Resource.String.hard_pity_3star))
                .ToFont();
            // The three value texts show the banner's base drop rates with a percent sign. The
            // matching labels come from string resources chosen per banner type.
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_value)
                .SetText($"{banner.FiveStarBaseDropRate}%")
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_value_4star)
                .SetText($"{banner.FourStarBaseDropRate}%")
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_value_3star)
                .SetText($"{banner.ThreeStarBaseDropRate}%")
                .ToFont();

            // The rules are written into header_container in a fixed order: the five-star rules,
            // one vertical gap view, then the four-star rules. Each rule is awaited before the
            // next so the list order is kept.
            var rulesContainer = FindViewById<ViewGroup>(Resource.Id.header_container);

            for (var i = 0; i < banner.RulesForFiveStarPity.Count; i++)
            {
                await banner.RulesForFiveStarPity[i].FormatTextAsync(rulesContainer).ConfigureAwait(true);
            }

            var gap = await AsyncInflater.InflateAsync<View>(Resource.Layout.Generic_Vertical_Gap, rulesContainer).ConfigureAwait(true);
            rulesContainer.AddView(gap);

            for (var i = 0; i < banner.RulesForFourStarPity.Count; i++)
            {
                await banner.RulesForFourStarPity[i].FormatTextAsync(rulesContainer).ConfigureAwait(true);
            }
        }

        /// <summary>
        /// Works like the character setup, but there is a single weapon banner and no index extra.
        /// Unmatched weapon names are skipped the same way.
        /// </summary>
        private async Task SetWeaponBannerAsync()
        {
            var banner = Database.GetWeaponWishBanner();
            await FindViewById<ImageView>(Resource.Id.imgview_banner_icon).SetImageResourceAsync(banner.Icon);

            FindViewById<View>(Resource.Id.banner_details_featured)
                .SetTitleDivider("Featured Weapons");

            var flexboxFiveStar = FindViewById<Android.Flexbox.FlexboxLayout>(Resource.Id.flexbox_container_featured_5star);
            var flexboxFourStar = FindViewById<Android.Flexbox.FlexboxLayout>(Resource.Id.flexbox_container_featured_4star);

            for (var i = 0; i < banner.FeaturedWeapons.Count; i++)
            {
                var featured = banner.FeaturedWeapons[i];
                var weapon = Database.GetWeapons().FirstOrDefault(x => x.Name == featured);

                if (weapon == null)
                {
                    continue;
                }

                RarityCardView view;

                // The rarity check decides only the container. Every weapon card gets the same
                // "Lv. 1" label and the same click handler.
                if (weapon.Rarity != 5)
                {
                    view = await RarityCardView.CreateAsync(AsyncInflater, flexboxFourStar, weapon).ConfigureAwait(true);
                    flexboxFourStar.AddView(view.View);
                }
                else
                {
                    view = await RarityCardView.CreateAsync(AsyncInflater, flexboxFiveStar, weapon).ConfigureAwait(true);
                    flexboxFiveStar.AddView(view.View);
                }

                view.SetLabel("Lv. 1");
                view.ItemClick += Weapon_OnClick;

                _clickableWeapons.Add(view);
            }

            // Only the weapon banner changes the five-star bar maximum, to
            // GIDatabase.WEAPON_WISH_PITY. Other banners keep the maximum set in the layout.
            _progressFiveStarPity.SetMax(GIDatabase.WEAPON_WISH_PITY);

            FindViewById<View>(Resource.Id.banner_details_how_to_use)
                .SetTitleDivider("How to use");

            var hardPityView = FindViewById<View>(Resource.Id.banner_how_to_use_hard_pity);
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_hard_pity).ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_discriminator).ToFont();

            // The five-star hard pity label uses a weapon-specific string. The four-star and
            // three-star labels are the same as on the character banner.
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity)
                .SetText(GetString(Resource.String.hard_pity_5star_weapons))
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_4star)
                .SetText(GetString(Resource.String.hard_pity_4star))
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_3star)
                .SetText(GetString(Resource.String.hard_pity_3star))
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_value)
                .SetText($"{banner.FiveStarBaseDropRate}%")
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_value_4star)
                .SetText($"{banner.FourStarBaseDropRate}%")
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_value_3star)
                .SetText($"{banner.ThreeStarBaseDropRate}%")
                .ToFont();

            var rulesContainer = FindViewById<ViewGroup>(Resource.Id.header_container);

            for (var i = 0; i < banner.RulesForFiveStarPity.Count; i++)
            {
                await banner.RulesForFiveStarPity[i].FormatTextAsync(rulesContainer).ConfigureAwait(true);
            }

            var gap = await AsyncInflater.InflateAsync<View>(Resource.Layout.Generic_Vertical_Gap, rulesContainer).ConfigureAwait(true);
            rulesContainer.AddView(gap);

            for (var i = 0; i < banner.RulesForFourStarPity.Count; i++)
            {
                await banner.RulesForFourStarPity[i].FormatTextAsync(rulesContainer).ConfigureAwait(true);
            }
        }

        /// <summary>
        /// The Standard banner has no featured split. The four-star box is hidden, and the
        /// five-star box holds two buttons that open the character pool and the weapon pool.
        /// </summary>
        private async Task SetStandardBannerAsync()
        {
            var banner = Database.GetStandardWishBanner();

            await FindViewById<ImageView>(Resource.Id.imgview_banner_icon).SetImageResourceAsync(banner.Icon);

            FindViewById<View>(Resource.Id.banner_details_featured)
                .SetTitleDivider("Character & Weapon Pool");

            FindViewById<Android.Flexbox.FlexboxLayout>(Resource.Id.flexbox_container_featured_4star)
                .SetVisible(false);

            var flexbox = FindViewById<Android.Flexbox.FlexboxLayout>(Resource.Id.flexbox_container_featured_5star);

            // Both buttons are inflated from the same outlined button layout and differ only in
            // their text and icon.
            var buttonViewCharacters = await AsyncInflater.InflateAsync<Google.Android.Material.Button.MaterialButton>(Resource.Layout.Material_Button_Outlined, flexbox).ConfigureAwait(true);
            var buttonViewWeapons = await AsyncInflater.InflateAsync<Google.Android.Material.Button.MaterialButton>(Resource.Layout.Material_Button_Outlined, flexbox).ConfigureAwait(true);

            buttonViewCharacters.SetText("Characters").ToFont().SetIconResource(Resource.Drawable.baseline_account_circle_24);
            buttonViewWeapons.SetText("Weapons").SetDrawableToIcon(Resource.Drawable.sword).ToFont();

            // Every subscription here is also recorded in _buttons. These buttons are not
            // RarityCardViews, so the list cleanup in OnDestroy would not reach them.
            buttonViewCharacters.Click += ButtonViewCharacters_Click;
            buttonViewWeapons.Click += ButtonViewWeapons_Click;

            _buttons.Add(buttonViewCharacters, ButtonViewCharacters_Click);
            _buttons.Add(buttonViewWeapons, ButtonViewWeapons_Click);

            flexbox.AddView(buttonViewCharacters, buttonViewWeapons);

            FindViewById<View>(Resource.Id.banner_details_how_to_use)
                .SetTitleDivider("How to use");

            // Only the Standard banner replaces the how-to-use description text.
            FindViewById<TextView>(Resource.Id.textview_description).SetText(Resource.String.standard_banner_how_to_use);

            var hardPityView = FindViewById<View>(Resource.Id.banner_how_to_use_hard_pity);
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_hard_pity).ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_discriminator).ToFont();

            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity)
                .SetText(GetString(Resource.String.hard_pity_5star_standard))
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_4star)
                .SetText(GetString(Resource.String.hard_pity_4star))
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_3star)
                .SetText(GetString(Resource.String.hard_pity_3star))
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_value)
                .SetText($"{banner.FiveStarBaseDropRate}%")
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_value_4star)
                .SetText($"{banner.FourStarBaseDropRate}%")
                .ToFont();
            hardPityView.FindViewById<TextView>(Resource.Id.txtview_x_star_pity_value_3star)
                .SetText($"{banner.ThreeStarBaseDropRate}%")
                .ToFont();

            var rulesContainer = FindViewById<ViewGroup>(Resource.Id.header_container);

            for (var i = 0; i < banner.RulesForFiveStarPity.Count; i++)
            {
                await banner.RulesForFiveStarPity[i].FormatTextAsync(rulesContainer).ConfigureAwait(true);
            }

            var gap = await AsyncInflater.InflateAsync<View>(Resource.Layout.Generic_Vertical_Gap, rulesContainer).ConfigureAwait(true);
            rulesContainer.AddView(gap);

            for (var i = 0; i < banner.RulesForFourStarPity.Count; i++)
            {
                await banner.RulesForFourStarPity[i].FormatTextAsync(rulesContainer).ConfigureAwait(true);
            }
        }

        /// <summary>
        /// Opens the detail view for the card's entity, read as a Character.
        /// </summary>
        private void Character_OnClick(RarityCardView rarityCardView)
        {
            rarityCardView.GetEntity<Character>().LaunchView(this, null);
        }

        /// <summary>
        /// Weapon cards open their entity through the untyped Entity property.
        /// </summary>
        private void Weapon_OnClick(RarityCardView view)
        {
            view.Entity.LaunchView(this, null);
        }

        /// <summary>
        /// Opens the entity database activity filtered to the standard banner's character pool. The
        /// banner is fetched again from Database when the button is clicked, not kept in a field.
        /// </summary>
        private void ButtonViewCharacters_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(EntityDatabaseActivity));
            var banner = Database.GetStandardWishBanner();
            intent
                .PutExtra("Type Of Entity", EntityType.Character.ToString())
                .PutExtra("Title", "Character Pool")
                .PutExtra("Characters", banner.CharacterPool.ToArray());

            StartActivity(intent);
        }

        /// <summary>
        /// Mirrors ButtonViewCharacters_Click, but for weapons, using the "Weapons" extra key and
        /// the weapon pool.
        /// </summary>
        private void ButtonViewWeapons_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(EntityDatabaseActivity));
            var banner = Database.GetStandardWishBanner();
            intent
                .PutExtra("Type Of Entity", EntityType.Weapon.ToString())
                .PutExtra("Title", "Weapon Pool")
                .PutExtra("Weapons", banner.WeaponPool.ToArray());

            StartActivity(intent);
        }

        /// <summary>
        /// Asks for confirmation before resetting. The handlers are declared as null locals first,
        /// so each lambda can refer to itself when it unsubscribes.
        /// </summary>
        private void ButtonReset_OnClick(object sender, EventArgs e)
        {
            var view = sender as View;
            if (view == null)
            {
                return;
            }

            view.HapticFeedback();

            var dialog = ConfirmationDialog.CreateInstance("Are you sure?", "Do you want to Reset this banner?", false);
            Action onConfirm = null;
            Action onExit = null;
            onConfirm = () =>
            {
                // The dialog's exit runs first, which unsubscribes both handlers and dismisses it.
                // The reset and refresh follow.
                dialog.InvokeOnExit();

                PityTracker.ResetBanner(_typeOfBanner);
                UpdateView();

                // The message uses the enum name, so resetting the weapon banner shows "Weapon
                // Banner has been reset."
                Snackbar.Make(FindViewById<View>(Resource.Id.root), $"{_typeOfBanner} Banner has been reset.", Snackbar.LengthShort).Show();
            };
            onExit = () =>
            {
                dialog.Confirm -= onConfirm;
                dialog.Exit -= onExit;

                dialog.DismissAllowingStateLoss();
            };
            dialog.Confirm += onConfirm;
            dialog.Exit += onExit;
            dialog.Show(this);
        }

        /// <summary>
        /// Undoes without asking. UpdateView enables this button only while CanUndoLastAction is
        /// true, and it refreshes the button states afterwards.
        /// </summary>
        private void ButtonUndo_OnClick(object sender, EventArgs e)
        {
            var view = sender as View;
            if (view == null)
            {
                return;
            }

            view.HapticFeedback();

            PityTracker.UndoLastWishAction(_typeOfBanner);
            UpdateView();
            Snackbar.Make(FindViewById<View>(Resource.Id.root), "Your last Wish Action was undone.", Snackbar.LengthLong).Show();
        }

        /// <summary>
        /// Opens the one-wish dialog. Each Register event refreshes the counters without dismissing
        /// the dialog; only Exit unsubscribes both handlers and dismisses it.
        /// </summary>
        private void ButtonOneWish_OnClick(object sender, EventArgs e)
        {
            var view = sender as View;
            if (view == null)
            {
                return;
            }

            view.HapticFeedback();

            var dialog = WishDialog.CreateInstance(_typeOfBanner);
            Action onRegister = null;
            Action onExit = null;
            onRegister = () =>
            {
                UpdateView();
            };
            onExit = () =>
            {
                dialog.Exit -= onExit;
                dialog.Register -= onRegister;

                dialog.DismissAllowingStateLoss();
            };
            dialog.Register += onRegister;
            dialog.Exit += onExit;
            dialog.Show(this);
        }

        /// <summary>
        /// Starts WishActivity for a ten-wish entry, passing the banner type under the same extra
        /// key this activity reads. The outcome comes back through OnActivityResult with
        /// RequestCodes.WISH.
        /// </summary>
        private void ButtonTenWishes_OnClick(object sender, EventArgs e)
        {
            var view = sender as View;
            if (view == null)
            {
                return;
            }

            view.HapticFeedback();

            var intent = new Intent(this, typeof(WishActivity));
            intent.PutExtra("Type Of Banner", _typeOfBanner.ToString());

            StartActivityForResult(intent, RequestCodes.WISH);
        }

        /// <summary>
        /// Results other than Ok are ignored. No view refresh is needed here, because OnResume runs
        /// UpdateView when this activity returns to the front.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode != Result.Ok)
            {
                return;
            }

            switch (requestCode)
            {
                case RequestCodes.WISH:

                    // The snackbar stays up for 5000 milliseconds, and its Undo action reverts the
                    // last wish action for this banner, then refreshes.
                    var snackbar = Snackbar.Make(FindViewById<View>(Resource.Id.root), "Wishes Registered!", 5000);
                    snackbar.SetAction("Undo", (view) =>
                    {
                        PityTracker.UndoLastWishAction(_typeOfBanner);
                        UpdateView();
                    });
                    snackbar.SetActionTextColor(App.GetColorCompat(Resource.Color.genshin_blue));
                    snackbar.Show();

                    break;
            }
        }

        /// <summary>
        /// Each method group becomes a Func&lt;Task&gt; bound to this instance. A banner type
        /// missing from this map gets no setup.
        /// </summary>
        private void InitializeStrategies()
        {
            _initializationStrategies = new Dictionary<TypeOfBanner, Func<Task>>
            {
                { TypeOfBanner.Character, SetCharacterBannerAsync },
                { TypeOfBanner.Weapon, SetWeaponBannerAsync },
                { TypeOfBanner.Standard, SetStandardBannerAsync },
            };
        }

        /// <summary>
        /// The null checks cover the case where CheckIntent failed, so InitializeViews never
        /// created the collections.
        /// </summary>
        protected override void OnDestroy()
        {
            // Passes the same handler that was attached at creation so CleanUp can detach it.
            _clickableCharacters?.CleanUp(Character_OnClick, true);
            _clickableWeapons?.CleanUp(Weapon_OnClick, true);

            if (_buttons != null)
            {
                foreach (var view in _buttons.Keys)
                {
                    if (view != null)
                    {
                        // Removes the exact delegate stored at subscription time. The dictionary
                        // is cleared only after the loop, so the Keys enumeration is not changed
                        // while it runs.
                        view.Click -= _buttons[view];
                    }
                }
                _buttons.Clear();
            }

            // The base class is called last, after every handler has been detached.
            base.OnDestroy();
        }
    }
}
