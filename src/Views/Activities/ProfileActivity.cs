/*
 * Shows the player's profile: the header namecard and icon from app settings, adventure and trust
 * ranks with progress bars, world level, server and UID from the game tracker, and one card for
 * each inventory character, labelled with its tracked level. InitializeViews must run before
 * CreateCharacterList, because the cards are added to the container it looks up. Tapping a card
 * opens that character's options dialog, and the exit button finishes the activity.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments.Abstract;
using GenshinAssistant.Views.Wrappers;

using View = Android.Views.View;
using ViewGroup = Android.Views.ViewGroup;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class ProfileActivity : BaseActivity, View.IOnClickListener
    {
        private ViewGroup _container;
        private View _buttonExit;
        /// <summary>
        /// Game-wide tracker, read in InitializeViews for the ranks, world level and UID shown on
        /// screen.
        /// </summary>
        private GameTracker _tracker;
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Activity_Profile, Resource.Id.containerInventory);

            InitializeViews();
            CreateCharacterList();
            RegisterEvents();
        }

        private void InitializeViews() 
        {
            _container = FindViewById<ViewGroup>(Resource.Id.containerInventory);
            _buttonExit = FindViewById<View>(Resource.Id.buttonExit);

            _tracker = TrackerSystem.GetGameTracker();

            // Namecard and icon come from AppSettings; the icon supplies both a background
            // resource and an image, which is resized to the profile icon dimension.
            var namecard = AppSettings.GetNavHeaderNamecard(Database);
            var icon = AppSettings.GetNavHeaderIcon(Database);

            FindViewById<ImageView>(Resource.Id.profile_background).SetImageResource(namecard);
            FindViewById<View>(Resource.Id.viewProfilePicture).SetBackgroundResource(icon.Background);
            FindViewById<ImageView>(Resource.Id.imageViewProfilePicture).SetImageResized(icon.Icon, Resource.Dimension.profile_icon_size);

            FindViewById<TextView>(Resource.Id.tv_adventurer_prestige).SetText($"Adventure Rank (WL {_tracker.WorldLevel})").ToFont();
            FindViewById<TextView>(Resource.Id.tv_trust_rank).ToFont();

            FindViewById<TextView>(Resource.Id.tv_adventure_rank).SetText($"{_tracker.AdventureRank}").ToFont();
            FindViewById<TextView>(Resource.Id.tv_trust_rank_value).SetText($"{_tracker.TrustRank}").ToFont();

            // Each bar is bounded by the database's minimum and maximum for that rank, so its fill
            // shows where the tracker value sits within that range.
            FindViewById<ProgressBar>(Resource.Id.progress_adventure_rank).SetValues(new Models.NumberValues() { Value = _tracker.AdventureRank, Min = GIDatabase.ADVENTURE_RANK_MIN, Max = GIDatabase.ADVENTURE_RANK_MAX });
            FindViewById<ProgressBar>(Resource.Id.progress_trust_rank).SetValues(new Models.NumberValues() { Value = _tracker.TrustRank, Min = GIDatabase.TRUST_RANK_MIN, Max = GIDatabase.TRUST_RANK_MAX });

            FindViewById<TextView>(Resource.Id.tv_account_server).SetText($"Server: {Server.CurrentServer}").ToFont();
            FindViewById<TextView>(Resource.Id.tv_account_id).SetText($"UID: {_tracker.UID}").ToFont();
        }
        private void CreateCharacterList() 
        {
            // Cards follow the order of InventorySystem.Characters; each label reads that
            // character's own tracker, so a tracked level of 80 shows "Lv. 80".
            foreach (var character in InventorySystem.Characters)
            {
                var card = EntityCardView.Create(LayoutInflater, _container, character, OnClick)
                                                    .SetRarityStars(character.Rarity)
                                                    .SetDescriptionVisibility(false)
                                                    .SetElement(character.Element)
                                                    .SetLabel($"Lv. {TrackerSystem.GetCharacterTracker(character).Level}");
                _container.AddView(card);
                
                // The card receives this local function, not the activity's OnClick(View); it
                // casts the tapped entity to Character before launching that character's options
                // dialog.
                void OnClick(GIEntity entity) 
                {
                    entity.As<Character>().LaunchOptionsDialog(this);
                }
            }
        }
        protected override void RegisterEvents()
        {
            _buttonExit.SetOnClickListener(this);
        }
        protected override void UnregisterEvents()
        {
            _buttonExit.SetOnClickListener(null);
        }
        
        public void OnClick(View view)
        {
            view.HapticFeedback();
            // Only the exit button is registered for clicks, and it closes the activity.
            if (view.Id == Resource.Id.buttonExit) 
            {
                Finish();
            }
        }

        protected override void OnDestroy() { 
            base.OnDestroy();
        }
    }
}
