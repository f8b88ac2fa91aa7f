/*
 * Shows the domain drops for one selected weekday. It hosts a child DomainDropsFragment for that
 * day in the content container, or an empty-state view when the domain drops filter enables
 * neither talent nor weapon domains. The weekday starts from server time and changes through the
 * paginator arrows or the options dialog. Server changes, daily and weekly resets, adventure rank,
 * world level and inventory changes all lead to SetFragment, which rebuilds the child. Listeners
 * hooked in OnViewCreated are released in OnDestroyView, and the child can report an empty list
 * back through a fragment result.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;

using AndroidX.Core.Widget;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using AndroidX.RecyclerView.Widget;

using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Callbacks;
using GenshinAssistant.Constants;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Models.Farming;
using GenshinAssistant.Services;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Options;
using GenshinAssistant.Views.Fragments.Navigation.Abstract;
using GenshinAssistant.Views.Wrappers;

using Google.Android.Material.Button;

namespace GenshinAssistant.Views.Fragments.Navigation
{
    internal class DropsFragment : BaseNavigationFragment, View.IOnClickListener,
        IFragmentResultListener, NestedScrollView.IOnScrollChangeListener, ServerManager.IServerTimeUpdate,
        ServerManager.IServerChangedCallback, ServerManager.IServerResetCallback,
        TrackerSystem.IAdventureRankChangedListener, TrackerSystem.IWorldLevelChangedListener
    {
        /// <summary>
        /// Weekday currently shown; it drives the paginator title and is passed to each new child
        /// fragment.
        /// </summary>
        private DayOfWeek _dayOfWeek;
        /// <summary>
        /// Filter read once in OnCreate; its TalentDomains and WeaponDomains flags decide whether a
        /// child fragment is shown at all.
        /// </summary>
        private DomainDropsFilter _filter;

        private PaginatorView  _paginator;
        private NestedScrollView _scrollView;
        private View _containerEmpty;
        private MaterialButton _buttonAdjustFilter;

        public static DropsFragment CreateInstance()
        {
            return new DropsFragment();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Shifting server time back four hours makes early hours count as the previous day:
            // Tuesday 03:00 becomes Monday 23:00, so Monday is shown.
            _dayOfWeek = Server.ServerTime.AddHours(-4).DayOfWeek;
            _filter = FileSystem.DomainDropsFilter;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_navigation_drops, container, false);
            SetContentView(view, Resource.Id.container_base);

            // Phase is hidden here, and the subtitle is later replaced with the reset countdown by
            // ServerManager_OnServerTimeUpdate.
            _paginator = new PaginatorView(view.FindViewById(Resource.Id.paginator_container));
            _paginator.SetPhaseVisibility(false);
            _paginator.SetSubtitleVisibility(true);
            _paginator.SetSubtitle(GetString(Resource.String.text_regions));

            _containerEmpty = view.FindViewById(Resource.Id.container_empty);

            _buttonAdjustFilter = view.FindViewById<MaterialButton>(Resource.Id.button_adjust_filter).ToFont();
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _scrollView = view.FindViewById<NestedScrollView>(Resource.Id.scrollView);
            RegisterEvents();
            // The first render happens only after all listeners are registered, using the same
            // filter predicate as every later refresh.
            SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
        }

        private void RegisterEvents()
        {
            _paginator.SetOnClickListener(this);
            _scrollView.SetOnScrollChangeListener(this);
            _buttonAdjustFilter.SetOnClickListener(this);
            _fab.SetOnClickListener(this);

            Server.RegisterServerTimeUpdateCallback(this);
            // The key "DropsFragment" equals the nameof(DropsFragment) used when unregistering, so
            // both calls address the same entry.
            Server.RegisterServerChangedCallback("DropsFragment", this);
            TrackerSystem.RegisterOnAdventureRankChangedListener(this);
            TrackerSystem.RegisterOnWorldLevelChangedListener(this);

            InventorySystem.InventoryChanged += InventorySystem_OnInventoryChanged;
            
            // The child fragment reports through this request key, which OnFragmentResult checks.
            ChildFragmentManager.SetFragmentResultListener("Domain Drops", this, this);
        }

        private void UnregisterEvents()
        {
            _paginator.SetOnClickListener(null);
            _scrollView.SetOnScrollChangeListener(null);
            _buttonAdjustFilter.SetOnClickListener(null);
            _fab.SetOnClickListener(null);

            Server.RegisterServerTimeUpdateCallback(null);
            Server.RegisterServerChangedCallback(nameof(DropsFragment), null);
            TrackerSystem.RegisterOnAdventureRankChangedListener(null);
            TrackerSystem.RegisterOnWorldLevelChangedListener(null);

            InventorySystem.InventoryChanged -= InventorySystem_OnInventoryChanged;
            
            ChildFragmentManager.SetFragmentResultListener("Domain Drops", this, null);
        }

        /// <summary>
        /// Sets the title to the current weekday, then either replaces the child with a fresh
        /// DomainDropsFragment for that day or removes the existing one. It also toggles the empty
        /// view to match, and is called whenever something affecting the drops may have changed.
        /// </summary>
        private void SetFragment(bool predicate)
        {
            _paginator.SetTitleWithIcon(Resource.Drawable.icon_calendar, $"{_dayOfWeek}");

            if (predicate)
            {
                // The tag lets the removal branch find the child again. Committing with state loss
                // allowed lets callbacks that arrive after the state is saved still update the
                // view.
                ChildFragmentManager.BeginTransaction()
                    .Replace(ContentContainer.Id, DomainDropsFragment.CreateInstance(_dayOfWeek), "DomainDropsFragment")
                    .CommitAllowingStateLoss();
            }
            else
            {
                var currentFragment = ChildFragmentManager.FindFragmentByTag("DomainDropsFragment");

                if (currentFragment is not null)
                {
                    ChildFragmentManager.BeginTransaction().Remove(currentFragment).CommitAllowingStateLoss();
                }
            }

            // The empty view is visible only when no child is shown, and gone otherwise.
            _containerEmpty.SetVisible(!predicate, ViewStates.Gone);
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            switch (view.Id)
            {
                case Resource.Id.next_btn:
                    Paginator_ButtonNext_OnClick();
                    break;

                case Resource.Id.previous_btn:
                    Paginator_ButtonPrevious_OnClick();
                    break;

                // The paginator's options button and the empty-state adjust button open the same
                // dialog.
                case Resource.Id.options_btn:
                case Resource.Id.button_adjust_filter:
                    Paginator_ButtonOptions_OnClick();
                    break;

                // Scroll-to-top button.
                case Resource.Id.fab:
                    _fab.HapticFeedback();
                    _scrollView.SmoothScrollTo(0, 0);
                    break;
            }
        }

        /// <summary>
        /// DayOfWeek runs from Sunday 0 to Saturday 6, so going back from Sunday wraps to Saturday,
        /// while Monday 1 becomes Sunday 0.
        /// </summary>
        private void Paginator_ButtonPrevious_OnClick()
        {
            var value = (int)_dayOfWeek;

            if (value == 0)
            {
                value = 6;
            }
            else
            {
                value--;
            }

            _dayOfWeek = (DayOfWeek)value;

            SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
        }

        /// <summary>
        /// Going forward from Saturday 6 wraps to Sunday 0; any other day just adds one.
        /// </summary>
        private void Paginator_ButtonNext_OnClick()
        {
            var value = (int)_dayOfWeek;

            if (value == 6)
            {
                value = 0;
            }
            else
            {
                value++;
            }

            _dayOfWeek = (DayOfWeek)value;

            SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
        }

        /// <summary>
        /// The local functions share the filterChanged flag and unhook themselves in exit, so each
        /// dialog instance gets its own handlers.
        /// </summary>
        private void Paginator_ButtonOptions_OnClick()
        {
            var dialog = DomainDropsOptionsDialog.CreateInstance();

            var filterChanged = false;

            void day(DayOfWeek day)
            {
                dialog.InvokeOnExit();

                // Rebuilding only on a different day avoids replacing the child for an unchanged
                // selection.
                if (_dayOfWeek != day)
                {
                    _dayOfWeek = day;
                    SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
                }
            }

            void filter()
            {
                filterChanged = true;
            }

            void exit()
            {
                dialog.DayChanged -= day;
                dialog.FilterChanged -= filter;
                dialog.Exit -= exit;

                dialog.DismissAllowingStateLoss();

                // After a filter change the view jumps back to the current server day, using the
                // same four-hour shift as OnCreate.
                if (filterChanged)
                {
                    _dayOfWeek = Server.ServerTime.AddHours(-4).DayOfWeek;
                    SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
                }
            }

            dialog.DayChanged += day;
            dialog.FilterChanged += filter;
            dialog.Exit += exit;

            dialog.Show(Activity);
        }

        public void OnScrollChange(
            NestedScrollView v,
            int scrollX,
            int scrollY,
            int oldScrollX,
            int oldScrollY)
        {
            // The scroll-to-top button appears once scrolled past half the content height and
            // hides again above it. For a 2000 px container, it shows beyond 1000 px. Checking
            // IsOrWillBeShown avoids repeated Show or Hide calls on every scroll event.
            if (scrollY > ContentContainer.Height / 2)
            {
                if (!_fab.IsOrWillBeShown)
                {
                    _fab.Show();
                }
            }
            else if (_fab.IsOrWillBeShown)
            {
                _fab.Hide();
            }
        }

        private void InventorySystem_OnInventoryChanged()
        {
            SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
        }

        public void ServerManager_OnServerTimeUpdate()
        {
            // The subtitle shows the current server and the time left until its daily reset.
            _paginator?.SetSubtitle($"{Server.CurrentServer} Server Reset in: "
                + Server.DailyResetCountDown.ToTimeString());
        }

        public void ServerManager_OnServerChanged(Server server)
        {
            SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
        }

        public void ServerManager_OnDailyReset()
        {
            SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
        }

        public void ServerManager_OnWeeklyReset()
        {
            SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
        }

        /// <summary>
        /// Equal values are ignored, so a repeated notification does not rebuild the child.
        /// </summary>
        public void OnAdventureRankChanged(int previous, int current)
        {
            if (previous == current) return;
            SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
        }

        public void OnWorldLevelChanged(int previous, int current)
        {
            if (previous == current) return;
            SetFragment(_filter.TalentDomains || _filter.WeaponDomains);
        }

        public override void OnDestroyView()
        {
            UnregisterEvents();
            base.OnDestroyView();
        }

        /// <summary>
        /// Only the "Domain Drops" key is handled. When the child signals an empty list, the child
        /// is removed and the empty view is shown, regardless of the filter.
        /// </summary>
        public void OnFragmentResult(string requestCode, Bundle bundle)
        {
            if (requestCode != "Domain Drops")
            {
                return;
            }

            if (bundle.GetBoolean("Empty List", false))
            {
                SetFragment(false);
            }
        }
    }
}
