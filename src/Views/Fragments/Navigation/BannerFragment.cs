/*
 * Builds a screen of wish banners: one card for each character banner from Database, plus weapon
 * and standard banner cards that are already in the layout. OnCreate makes the collections,
 * OnCreateView inflates the layout, and OnViewCreated fills every card and attaches the click
 * handlers. OnResume then writes total wish counts from PityTracker, so the numbers are refreshed
 * each time the screen returns to the foreground. Tapping a card opens BannerActivity with the
 * banner type passed as intent extras. Tapping a card's fate icon goes through OnClick, which
 * looks the icon up in a view-to-action map.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Banners;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Database;
using GenshinAssistant.Views.Fragments.Navigation.Abstract;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Views.Fragments.Navigation
{
    internal class BannerFragment : BaseNavigationFragment, View.IOnClickListener
    {
        private WeaponWishBanner _weaponBanner;
        private StandardWishBanner _standardBanner;

        /// <summary>
        /// Maps each inflated character banner card to its 1-based position in the list returned by
        /// Database, which is sent to BannerActivity when the card is tapped.
        /// </summary>
        private Dictionary<View, int> _buttonGroupCharacterBanner;
        private View _buttonWeaponBanner;
        private View _buttonStandardBanner;
        /// <summary>
        /// One wish-count label per character card, collected as the cards are built so that
        /// UpdateView can rewrite all of them together.
        /// </summary>
        private List<TextView> _textviewGroupCharacterWishCount;
        private TextView _textviewWeaponBannerWishCount;
        private TextView _textviewStandardBannerWishCount;

        /// <summary>
        /// Maps each fate icon to the action its tap runs; OnClick uses this map to dispatch taps,
        /// because the fragment is the one click listener for all the icons.
        /// </summary>
        private Dictionary<View, Action> _buttonGroupFates;

        public static BannerFragment CreateInstance() => new BannerFragment();

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // These collections are created here, before OnViewCreated fills them, so they exist
            // for the whole life of the fragment.
            _textviewGroupCharacterWishCount = new List<TextView>();

            _buttonGroupCharacterBanner = new Dictionary<View, int>();
            _buttonGroupFates = new Dictionary<View, Action>();
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_banner, container, false);

            // Registers the scroll view as the content area, which the base class hides here and
            // shows again at the end of OnViewCreated.
            SetContentView(view, Resource.Id.scrollview_content);

            HideContentContainer(false);

            return view;
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _buttonWeaponBanner = view.FindViewById<View>(Resource.Id.button_weapon_wish_banner);
            _buttonStandardBanner = view.FindViewById<View>(Resource.Id.button_standard_wish_banner);

            // The weapon and standard cards reuse the same label id, so each lookup is scoped to
            // its own card rather than to the whole view.
            _textviewWeaponBannerWishCount = _buttonWeaponBanner.FindViewById<TextView>(Resource.Id.textview_group_wish_count).ToFont();
            _textviewStandardBannerWishCount = _buttonStandardBanner.FindViewById<TextView>(Resource.Id.textview_group_wish_count).ToFont();

            // Cards are built before RegisterEvents because it walks the character and fate maps
            // filled here; handlers are attached only to entries that exist at that moment.
            CreateCharacterBannerGroup(view);
            CreateWeaponBannerView();
            CreateStandardBannerView();

            RegisterEvents();

            ShowContentContainer(true, 500);
        }
        private void CreateCharacterBannerGroup(View view)
        {
            var banner_group = view.FindViewById<ViewGroup>(Resource.Id.linearlayout_character_banner_group);
            var banners = Database.GetCharacterWishBanners();

            // With three banners, the cards map to 1, 2 and 3 in list order, so tapping the second
            // card sends 2.
            for (int i = 0; i < banners.Count; i++)
            {
                var banner = banners[i];
                // Each banner gets a freshly inflated view, so every key added to the dictionaries
                // below is distinct and Add does not throw for duplicates.
                var banner_view = LayoutInflater.Inflate(Resource.Layout.view_character_banner, banner_group, false);
                CreateCharacterBannerView(banner_view, banner);

                banner_group.AddView(banner_view);

                _buttonGroupCharacterBanner.Add(banner_view, i + 1);
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            // Counts are written here rather than at build time so they show the current
            // PityTracker totals each time the fragment resumes.
            UpdateView();
        }
        private void RegisterEvents()
        {
            // Fate icons go through the fragment's OnClick, while the banner cards use Click event
            // handlers that are removed one by one in UnregisterEvents.
            _buttonGroupFates.SetOnClickListener(this);

            foreach (var button in _buttonGroupCharacterBanner)
            {
                // Entries with a null key get no handler.
                if (button.Key != null)
                    button.Key.Click += ButtonCharacterBanner_OnClick;
            }

            _buttonWeaponBanner.Click += ButtonWeaponBanner_OnClick;
            _buttonStandardBanner.Click += ButtonStandardBanner_OnClick;
        }
        private void UnregisterEvents()
        {
            // Mirrors RegisterEvents so the listeners and handlers attached there are dropped when
            // the fragment is destroyed.
            _buttonGroupFates.SetOnClickListener(null);

            foreach (var button in _buttonGroupCharacterBanner)
            {
                if (button.Key != null)
                    button.Key.Click -= ButtonCharacterBanner_OnClick;
            }

            _buttonWeaponBanner.Click -= ButtonWeaponBanner_OnClick;
            _buttonStandardBanner.Click -= ButtonStandardBanner_OnClick;
        }
        private void UpdateView()
        {
            // N0 formats with group separators and no decimals, so 1234 shows as "1,234" under an
            // English culture. Every character card shows the same total, because the count is per
            // banner type and not per banner.
            _textviewGroupCharacterWishCount.ForEach(x => x?.SetText($"Total Wishes: {PityTracker.GetTotalWishCount(TypeOfBanner.Character):N0}"));
            _textviewWeaponBannerWishCount?.SetText($"Total Wishes: {PityTracker.GetTotalWishCount(TypeOfBanner.Weapon):N0}");
            _textviewStandardBannerWishCount?.SetText($"Total Wishes: {PityTracker.GetTotalWishCount(TypeOfBanner.Standard):N0}");
        }
        private void CreateCharacterBannerView(View view, CharacterWishBanner banner)
        {
            view.SetMargin(10, 10, 10, 10);
            _textviewGroupCharacterWishCount.Add(view.FindViewById<TextView>(Resource.Id.textview_group_wish_count).ToFont());

            // A rerun banner of type "Event" would show as "Event (Rerun)".
            var banner_type = banner.IsRerun ? $"{banner.Type} (Rerun)" : banner.Type;

            _ = view.FindViewById<TextView>(Resource.Id.textview_wish_name).SetText(banner.Name).ToFont();
            _ = view.FindViewById<TextView>(Resource.Id.textview_wish_type).SetText(banner_type).ToFont();

            // The key is the resized ImageView returned from the chain. The action does nothing
            // while a MaterialDialog is already active, so repeated taps cannot stack dialogs.
            _buttonGroupFates.Add(view.FindViewById<ImageView>(Resource.Id.button_intertwined_fate).SetImageResized(Resource.Drawable.intertwined_fate, Resource.Dimension.fate_size), new Action(() =>
            {
                if (DialogManager.IsActive<MaterialDialog>(Activity)) return;
                Database.GetIntertwinedFate().LaunchView(Activity);
            }));

            view.FindViewById<ImageView>(Resource.Id.imageview_group_banner_icon).SetImageResource(banner.Icon);

            SetDate(view.FindViewById<TextView>(Resource.Id.textview_group_banner_date).ToFont(), banner.StartDate, banner.EndDate);
        }
        private void CreateWeaponBannerView()
        {
            _weaponBanner = Database.GetWeaponWishBanner();

            var banner_type = _weaponBanner.IsRerun ? $"{_weaponBanner.Type} (Rerun)" : _weaponBanner.Type;

            _ = _buttonWeaponBanner.FindViewById<TextView>(Resource.Id.textview_wish_name).SetText(_weaponBanner.Name).ToFont();
            _ = _buttonWeaponBanner.FindViewById<TextView>(Resource.Id.textview_wish_type).SetText(banner_type).ToFont();

            // The weapon card uses the same intertwined fate icon and action as the character
            // cards.
            _buttonGroupFates.Add(_buttonWeaponBanner.FindViewById<ImageView>(Resource.Id.button_intertwined_fate).SetImageResized(Resource.Drawable.intertwined_fate, Resource.Dimension.fate_size), new Action(() =>
            {
                if (DialogManager.IsActive<MaterialDialog>(Activity)) return;
                Database.GetIntertwinedFate().LaunchView(Activity);
            }));

            _buttonWeaponBanner.FindViewById<ImageView>(Resource.Id.imageview_group_banner_icon).SetImageResource(Resource.Drawable.weapon_wish_banner_icon);

            SetDate(_buttonWeaponBanner.FindViewById<TextView>(Resource.Id.textview_group_banner_date).ToFont(), _weaponBanner.StartDate, _weaponBanner.EndDate);
        }
        private void CreateStandardBannerView()
        {
            // The standard card shows no rerun suffix and gets no date line, unlike the other two
            // kinds.
            _standardBanner = Database.GetStandardWishBanner();

            _ = _buttonStandardBanner.FindViewById<TextView>(Resource.Id.textview_wish_name).SetText(_standardBanner.Name).ToFont();
            _ = _buttonStandardBanner.FindViewById<TextView>(Resource.Id.textview_wish_type).SetText(_standardBanner.Type).ToFont();

            // The standard card uses the acquaint fate icon and opens the acquaint fate view
            // instead.
            _buttonGroupFates.Add(_buttonStandardBanner.FindViewById<ImageView>(Resource.Id.button_intertwined_fate).SetImageResized(Resource.Drawable.acquaint_fate, Resource.Dimension.fate_size), new Action(() =>
            {
                if (DialogManager.IsActive<MaterialDialog>(Activity)) return;
                Database.GetAcquaintFate().LaunchView(Activity);
            }));

            _buttonStandardBanner.FindViewById<ImageView>(Resource.Id.imageview_group_banner_icon).SetImageResource(Resource.Drawable.standard_wish_banner_icon);
        }
        private void SetDate(TextView textview, DateTimeOffset startDate, DateTimeOffset endDate)
        {
            // Produces "start - end" with both dates in the abbreviated form from the extension
            // method.
            var date = $"{startDate.ToAbbreviatedDateStringCompat()} - {endDate.ToAbbreviatedDateStringCompat()}";
            _ = textview.SetText(date);
        }
        private void IntertwinedFate_OnClick(object sender, EventArgs e)
        {
            if (DialogManager.IsActive<MaterialDialog>(Activity)) return;
            Database.GetIntertwinedFate().LaunchView(Activity);
        }
        private void AcquaintFate_OnClick(object sender, EventArgs e)
        {
            if (DialogManager.IsActive<MaterialDialog>(Activity)) return;
            Database.GetAcquaintFate().LaunchView(Activity);
        }

        private void ButtonCharacterBanner_OnClick(object sender, EventArgs e)
        {
            // Ignores senders that are not views or are not character cards, so the dictionary
            // indexer below cannot throw for a missing key.
            if (!(sender is View view)) return;
            if (!_buttonGroupCharacterBanner.ContainsKey(view)) return;

            view.HapticFeedback();

            var banner_index = _buttonGroupCharacterBanner[view];

            Intent intent = new Intent(Activity, typeof(BannerActivity));

            // Pass data to be used in the new activity.
            intent.PutExtra("Type Of Banner", "Character");
            // BannerActivity receives the 1-based card position from the map, not the zero-based
            // list index.
            intent.PutExtra("Type Of Character Banner", banner_index);

            // Start the new activity.
            StartActivity(intent);
        }
        private void ButtonWeaponBanner_OnClick(object sender, EventArgs e)
        {
            // The weapon and standard cards only send the banner type; no banner index is passed
            // for them.
            Launch.Activity<BannerActivity, string>(Activity, new KeyValuePair<string, string>("Type Of Banner", "Weapon"));
        }
        private void ButtonStandardBanner_OnClick(object sender, EventArgs e)
        {
            Launch.Activity<BannerActivity, string>(Activity, new KeyValuePair<string, string>("Type Of Banner", "Standard"));
        }
        public override void OnDestroy()
        {
            // If OnViewCreated never ran, the card fields are null and unregistering throws. The
            // catch passes the error to ExceptionManager so that base.OnDestroy is still called.
            try
            {
                UnregisterEvents();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException<BannerFragment>(nameof(OnDestroy), ex);
            }

            base.OnDestroy();
        }

        public void OnClick(View view)
        {
            // Any view can reach this listener, but only views that are keys in the fate map run
            // an action; others only get haptic feedback.
            if (view == null) return;
            view.HapticFeedback();

            if (_buttonGroupFates.TryGetValue(view, out Action action))
                action.Invoke();
        }
    }
}
