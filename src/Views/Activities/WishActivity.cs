/*
 * Collects one batch of WishCount wish results for the banner type named in the intent and records
 * them with PityTracker. OnCreate hides the content, inflates one WishView row per wish, fetches
 * the next 4★ and 5★ pity states, and then shows the content. Each row's SelectionChanged event
 * reruns UpdateView. That method checks the selected rarities against the pity expectations,
 * writes the unmet ones into the status text, and enables the register button only when every
 * check passes. Clicking the button turns the rows into Wish records, stores them, and finishes
 * with Result.Ok.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AsyncLayoutInflater.View;
using AndroidX.Transitions;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Models.Banners;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Wrappers;
using Google.Android.Material.FloatingActionButton;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace GenshinAssistant.Views.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    internal class WishActivity : BaseActivity
    {
        public const int WishCount = 10;
        private ViewGroup _container;
        private TextView _textviewStatus;
        private ExtendedFloatingActionButton _buttonRegisterWishes;
        /// <summary>
        /// Rows in display order; index 0 is labelled as wish 1.
        /// </summary>
        private List<WishView> _wishLayouts;
        private TypeOfBanner _typeOfBanner;
        private NextPity _next4StarPity;
        private NextPity _next5StarPity;
        /// <summary>
        /// One entry per pity check run by the latest UpdateView; a false entry blocks
        /// registration.
        /// </summary>
        private List<bool> _results;
        private StringBuilder _sb;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.layout_toolbar_content, Resource.Id.content);

            HideContentContainer(false);
            ShowProgressSpinner(false);

            // If the "Type Of Banner" extra is missing or doesn't parse, the activity finishes
            // with no rows built.
            if (CheckIntent())
            {
                InitializeViews();

                await RunTaskAsync("Initialize Wish Activity", InitializeWishLayouts());

                // Runs once before the events are registered, so the button state and status text
                // are right before any selection changes.
                UpdateView();

                RegisterEvents();

                ShowContentContainer(true);
                HideProgressSpinner(false);
            }
            else
            {
                Finish();
            }
        }

        private bool CheckIntent()
        {
            if (Intent == null)
                return false;

            var type = Intent.GetStringExtra("Type Of Banner");

            if (type.IsEmpty())
                return false;

            return Enum.TryParse(type, out _typeOfBanner);
        }

        #region Views

        private void InitializeViews()
        {
            SetToolbarTitle(Resource.String.title_activity_genshin_wish_record);

            _container = FindViewById<ViewGroup>(Resource.Id.container);

            _textviewStatus = FindViewById<TextView>(Resource.Id.textview_status)
                .ToFont();

            _buttonRegisterWishes = FindViewById<ExtendedFloatingActionButton>(Resource.Id.buttonRegisterWishes)
                .ToFont();

            _buttonRegisterWishes
                .SetBitmapResized(Resource.Drawable.register_wishes,
                 App.GetDimension(Resource.Dimension.button_padding_small),
                 App.GetDimension(Resource.Dimension.button_padding_small))
                .SetIconTintResource(Resource.Color.mtrl_dynamic_primary_container);

            _wishLayouts = new List<WishView>();
            _results = new List<bool>();
            _sb = new StringBuilder();
        }


        #endregion

        #region Events

        protected override void RegisterEvents()
        {
            _buttonRegisterWishes.Click += ButtonRegisterWishes_OnClick;
        }

        protected override void UnregisterEvents()
        {
            _buttonRegisterWishes.Click -= ButtonRegisterWishes_OnClick;

            // The null check covers the case where the activity finished before InitializeViews
            // created the list.
            _wishLayouts?.ForEach(x =>
            {
                if (x == null)
                    return;

                x.OnStop();
                x.SelectionChanged -= UpdateView;
            });
        }

        private void ButtonRegisterWishes_OnClick(object sender, EventArgs e)
        {
            _buttonRegisterWishes.HapticFeedback();

            var wishes = new List<Wish>();
            for (var i = 0; i < _wishLayouts.Count; i++)
            {
                var wishView = _wishLayouts[i];

                // Rows are read in order, so the records keep the order in which the wishes were
                // entered.
                wishes.Add(new Wish { Rarity = wishView.GetRarity(), Featured = wishView.IsBanner() });
            }

            PityTracker.AddWishes(_typeOfBanner, wishes);

            SetResult(Result.Ok);

            Finish();
        }

        #endregion

        private async Task InitializeWishLayouts()
        {
            for (var i = 0; i < WishCount; i++)
            {
                // Each inflation is awaited before the next, so rows are added to the container in
                // label order.
                var itemView = await GetWishLayoutView();

                _wishLayouts.Add(new WishView(this, itemView, Resources.GetString(Resource.String.button_history_wish_text, $"{i + 1}"), _typeOfBanner));
            }

            _wishLayouts.ForEach(x =>
            {
                x.OnStart();
                x.SelectionChanged += UpdateView;
            });

            // Read once here, so every UpdateView call measures against the pity state from before
            // this batch.
            _next4StarPity = PityTracker.GetNextFourStarPity(_typeOfBanner);
            _next5StarPity = PityTracker.GetNextFiveStarPity(_typeOfBanner);
        }

        private void UpdateView()
        {
            void UpdateRegisterButton(bool result)
            {
                // Recomputed from the whole _results list, not from the check just added. After
                // the last call the button reflects every check.
                _buttonRegisterWishes.SetEnabled(!_results.Any(x => x == false));

                _textviewStatus.SetVisible(_results.Any(x => x == false), ViewStates.Gone);

                TransitionManager.BeginDelayedTransition(ContentContainer as ViewGroup, TransitionFactory
                    .AutoTransition(200, 0));
            }

            _sb.Clear();
            _results.Clear();

            // A chance of exactly 100 is what turns a check into a check for a featured item, and
            // only on banners other than Standard.
            var include5StarPity = _next5StarPity.ChanceOfFeatured == 100;
            var include4StarPity = _next4StarPity.ChanceOfFeatured == 100;

            // The 5★ check only runs when pity falls inside this batch. For example,
            // WishesUntilPity = 3 on a featured banner at 100% requires a featured 5★ among rows 1
            // to 3, otherwise "Expecting a featured 5★ within 3 wishes" is added. A value of 12
            // skips the check.
            if (_next5StarPity.WishesUntilPity <= WishCount)
            {
                var subset = _wishLayouts.Take(_next5StarPity.WishesUntilPity).ToList();

                if (_typeOfBanner != TypeOfBanner.Standard && include5StarPity)
                {
                    var result = subset
                        .Any(x => x.GetRarity() == 5 && x.IsBanner() == true);

                    if (!result)
                        _sb.AppendLine($"Expecting a featured 5★ within {_next5StarPity.WishesUntilPity} {GetWishPlural(_next5StarPity.WishesUntilPity)}");

                    _results.Add(result);
                    UpdateRegisterButton(result);
                }
                else
                {
                    var result = subset
                        .Any(x => x.GetRarity() == 5);

                    if (!result)
                        _sb.AppendLine($"Expecting a 5★ within {_next5StarPity.WishesUntilPity} {GetWishPlural(_next5StarPity.WishesUntilPity)}");

                    _results.Add(result);
                    UpdateRegisterButton(result);
                }
            }

            // This check has no batch-size guard. Take returns all ten rows when the count is
            // larger, and none when it is zero or negative, which makes Any false.
            var subsetOf4 = _wishLayouts.Take(_next4StarPity.WishesUntilPity).ToList();

            if (_typeOfBanner != TypeOfBanner.Standard && include4StarPity)
            {
                var result = subsetOf4.Any(x => x.GetRarity() == 4 && x.IsBanner() == true);

                if (!result)
                    _sb.AppendLine($"Expecting a featured 4★ within {_next4StarPity.WishesUntilPity} {GetWishPlural(_next4StarPity.WishesUntilPity)}");

                _results.Add(result);
                UpdateRegisterButton(result);
            }
            else
            {
                // A 5★ also satisfies the plain 4★ check.
                var result = subsetOf4.Any(x => x.GetRarity() >= 4);

                if (!result)
                    _sb.AppendLine($"Expecting a 4★ or higher within {_next4StarPity.WishesUntilPity} {GetWishPlural(_next4StarPity.WishesUntilPity)}");

                _results.Add(result);
                UpdateRegisterButton(result);
            }

            _textviewStatus.SetText(_sb.ToString());

            _wishLayouts.ForEach(x => x.UpdateView());
        }

        private string GetWishPlural(int amount)
        {
            // Any amount other than 1, zero included, gets the plural.
            return amount == 1 ? "wish" : "wishes";
        }

        private async Task<View> GetWishLayoutView()
        {
            var result = await this.AsyncInflater.InflateAsync<View>(Resource.Layout.layout_view_wish_result, _container);
            // The inflated row is added to the container here, so its position follows the order
            // in which rows are requested.
            _container.AddView(result);
            return result;
        }
    }
}
