/*
 * Shows the game activities in a list with tap-to-toggle filter cards, and opens a tracker dialog
 * per activity to start or stop tracking it. OnViewCreated loads activities from the database into
 * the adapter and wires events. A filter card click flips _filterActive or _filterLocation and
 * adds or removes the matching predicate list in _predicates. UpdateView then recolours the cards
 * and the adapter filters by _predicates. The tracker timer is started in OnResume and stopped in
 * OnPause, and server changes arrive through IServerChangedCallback, which relabels the server
 * text and rebinds the list.
 */
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Activities;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Structures;
using static GenshinAssistant.Singletons.ServerManager;
using GenshinAssistant.Views.Fragments.Navigation.Abstract;
using GenshinAssistant.Views.Activities.Abstract;
using Google.Android.Material.Card;
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.Views.Dialogs.Input;
using Android.Widget;
using AndroidX.CardView.Widget;
using GenshinAssistant.Adapters.Recyclers.EntityAdapters;
using GenshinAssistant.Views.Dialogs.Tracker;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;
using GenshinAssistant.Views.Activities;

namespace GenshinAssistant.Views.Fragments.Navigation
{
    internal class ActivityTrackerFragment : BaseNavigationFragment, View.IOnClickListener, IServerChangedCallback
    {
        private RecyclerView _recycler;
        private RecyclerActivityTrackerAdapter _adapter;
        private List<GameActivity> _activities;

        /// <summary>
        /// Order matters: index 0 is the tracked filter and 1 to 3 are Mondstadt, Liyue and
        /// Inazuma, as built in OnViewCreated; UpdateView highlights cards by these indexes.
        /// </summary>
        private List<MaterialCardView> _buttonFilterGroup;

        /// <summary>
        /// Captured from the first filter card so UpdateView can restore every card to its
        /// unselected colour.
        /// </summary>
        private Android.Content.Res.ColorStateList _defaultCardBackgroundColor;

        private bool _filterActive;
        private Location _filterLocation;

        /// <summary>
        /// Each predicate is wrapped in its own single-item list created once in OnCreate;
        /// _predicates holds these same list instances, so Contains and Remove find them by
        /// reference.
        /// </summary>
        private List<Func<GameActivity, bool>> _predicateActive;
        private List<Func<GameActivity, bool>> _predicateLocation;

        /// <summary>
        /// Holds the currently enabled predicate lists, at most one of each, and is passed to the
        /// adapter's Filter.
        /// </summary>
        protected List<List<Func<GameActivity, bool>>> _predicates;

        private TextView _textviewEmptyList;

        private TextView _textviewCurrentServer;
        private View _buttonEditServer;

        public static ActivityTrackerFragment CreateInstance() => new ActivityTrackerFragment();

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _predicateActive = new List<Func<GameActivity, bool>>() { ActiveFilter };
            _predicateLocation = new List<Func<GameActivity, bool>>() { LocationFilter };

            _predicates = new List<List<Func<GameActivity, bool>>>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            => inflater.Inflate(Resource.Layout.fragment_activitytracker, container, false);

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _recycler = view.FindViewById<RecyclerView>(Resource.Id.recyclerview);

            _buttonFilterGroup = new List<MaterialCardView>()
            {
                view.FindViewById<MaterialCardView>(Resource.Id.buttontracked),
                view.FindViewById<MaterialCardView>(Resource.Id.buttonmondstadt),
                view.FindViewById<MaterialCardView>(Resource.Id.buttonliyue),
                view.FindViewById<MaterialCardView>(Resource.Id.buttoninazuma)
            };
            _defaultCardBackgroundColor = _buttonFilterGroup.First().CardBackgroundColor;

            _textviewEmptyList = view.FindViewById<TextView>(Resource.Id.textview_emptylist)
                .SetVisible(false);
            // The label reads Server.CurrentServer at view creation; ServerManager_OnServerChanged
            // rewrites it later.
            _textviewCurrentServer = view.FindViewById<TextView>(Resource.Id.textview_currentserver)
                .SetText($"Server: {Server.CurrentServer}").ToFont();
            _buttonEditServer = view.FindViewById<View>(Resource.Id.button_editserver);

            _recycler.SetRecyclerLayout(RecyclerLayout.Vertical, true);
            // With no item animator, the NotifyItemChanged calls made after the tracker dialog
            // redraw rows without RecyclerView's default change animation.
            _recycler.SetItemAnimator(null);

            _activities = Database.GetActivities();

            _adapter = new RecyclerActivityTrackerAdapter(_activities, RecyclerLayout.Vertical);

            _recycler.SetAdapter(_adapter);

            TrackerSystem.ValidateTrackers();

            RegisterEvents();
        }

        #region Lifecycle
        public override void OnResume()
        {
            base.OnResume();
            // Paired with StopActivityTrackerTimer in OnPause, so the timer follows the fragment's
            // resumed state.
            TrackerSystem.StartActivityTrackerTimer();
        }

        public override void OnPause()
        {
            base.OnPause();
            TrackerSystem.StopActivityTrackerTimer();
        }
        #endregion

        #region Events
        private void RegisterEvents()
        {
            // Registers all four filter cards at once; OnClick tells them apart by view id.
            _buttonFilterGroup.SetOnClickListener(this);
            _buttonEditServer.SetOnClickListener(this);
            _adapter.ItemClick += Adapter_OnItemClick;
            // Uses the fixed key "ActivityTrackerFragment"; UnregisterEvents passes the same key
            // with a null callback.
            Server.RegisterServerChangedCallback("ActivityTrackerFragment", this);
        }
        private void UnregisterEvents()
        {
            _buttonFilterGroup.SetOnClickListener(null);
            _buttonEditServer.SetOnClickListener(null);
            _adapter.ItemClick -= Adapter_OnItemClick;
            Server.RegisterServerChangedCallback("ActivityTrackerFragment", null);
        }

        /// <summary>
        /// Opens ActivityTrackerDialog for the tapped row. The three handlers are local functions
        /// that capture dialog, tracker and adapterPosition, so each dialog updates the tracker and
        /// row it was opened from.
        /// </summary>
        private void Adapter_OnItemClick(int adapterPosition)
        {
            var activity = _adapter.GetItem(adapterPosition);
            var tracker = TrackerSystem.GetActivityTracker(activity);

            var dialog = ActivityTrackerDialog.CreateInstance(activity, tracker);
            dialog.Pending += Pending;
            dialog.Complete += Complete;
            dialog.Exit += Exit;

            void Pending()
            {
                // Pending stops tracking, suppresses the activity's notification, saves the
                // trackers and redraws just that row.
                dialog.InvokeOnExit();

                tracker.StopTracking();
                NotificationSystem.PreventNotification(activity);
                TrackerSystem.SaveTrackerChanges();

                _adapter.NotifyItemChanged(adapterPosition);
            }
            void Complete()
            {
                dialog.InvokeOnExit();

                // activity.StartTracking() supplies the value handed to tracker.StartTracking. A
                // failed notification only shows a toast; the tracker change is still saved and
                // the row refreshed.
                tracker.StartTracking(activity.StartTracking());
                if (!NotificationSystem.CreateNotification(tracker, activity))
                    Toast.MakeText(Context, "An error occured when trying to create a Notification.", ToastLength.Short).Show();
                TrackerSystem.SaveTrackerChanges();

                _adapter.NotifyItemChanged(adapterPosition);
            }
            void Exit()
            {
                // Detaches all three handlers before dismissing, so the dialog no longer
                // references these closures; DismissAllowingStateLoss lets the dismissal go
                // through even after the activity state has been saved.
                dialog.Pending -= Pending;
                dialog.Complete -= Complete;
                dialog.Exit -= Exit;
                dialog.DismissAllowingStateLoss();
            }

            dialog.Show(Activity);
        }


        /// <summary>
        /// Filter cards break out to the shared tail below. The server button and unknown ids
        /// return early, so they neither recolour cards nor refilter the list.
        /// </summary>
        public void OnClick(View view)
        {
            view.HapticFeedback();

            switch (view.Id)
            {
                case Resource.Id.buttontracked:
                    SetActiveFilter();
                    break;
                case Resource.Id.buttonmondstadt:
                    SetLocationFilter(Location.Mondstadt);
                    break;
                case Resource.Id.buttonliyue:
                    SetLocationFilter(Location.Liyue);
                    break;
                case Resource.Id.buttoninazuma:
                    SetLocationFilter(Location.Inazuma);
                    break;

                // Settings
                case Resource.Id.button_editserver:
                    ButtonEditServer_OnClick();
                    return;

                default:
                    return;
            }

            UpdateView();
            // Filter returns how many items remain. Zero shows the empty-list text, for example
            // with Inazuma and the tracked filter both selected while no Inazuma activity is
            // tracked.
            int filtered = _adapter.Filter(_predicates);
            _textviewEmptyList.SetVisible(filtered == 0);
        }

        private void ButtonEditServer_OnClick()
        {
            // Builds GameTrackerDialog from the navigation header's namecard and icon settings
            // read from the database; its only handler detaches itself and dismisses the dialog on
            // exit.
            int namecard = AppSettings.GetNavHeaderNamecard(Database);
            RoundIconBackground roundIconBackground = AppSettings.GetNavHeaderIcon(Database);

            var dialog = GameTrackerDialog.CreateInstance(roundIconBackground.Icon, roundIconBackground.Background, namecard);
            dialog.Exit += Dialog_OnExit;

            void Dialog_OnExit()
            {
                dialog.Exit -= Dialog_OnExit;
                dialog.DismissAllowingStateLoss();
            }

            dialog.Show(Activity);
        }

        #endregion

        #region Functions and Logic

        private void UpdateView()
        {
            // Every card is reset first, so a filter that was just turned off loses its highlight;
            // the enabled ones are then painted colorSecondary.
            _buttonFilterGroup.ForEach(x => x.CardBackgroundColor = _defaultCardBackgroundColor);

            if (_filterActive) _buttonFilterGroup[0].SetCardBackgroundColor((int)App.GetColorCompat(Resource.Color.colorSecondary));
            // Unknown matches no case, so with no location filter none of cards 1 to 3 stays
            // highlighted.
            switch (_filterLocation)
            {
                case Location.Mondstadt:
                    _buttonFilterGroup[1].SetCardBackgroundColor((int)App.GetColorCompat(Resource.Color.colorSecondary));
                    break;
                case Location.Liyue:
                    _buttonFilterGroup[2].SetCardBackgroundColor((int)App.GetColorCompat(Resource.Color.colorSecondary));
                    break;
                case Location.Inazuma:
                    _buttonFilterGroup[3].SetCardBackgroundColor((int)App.GetColorCompat(Resource.Color.colorSecondary));
                    break;
            }
        }

        #region Filter
        /// <summary>
        /// Switch between Unknown and the selected Filter. If the Filter is set to unknown, remove it
        /// </summary>
        private void SetLocationFilter(Location location)
        {
            // Tapping the selected location again clears it to Unknown, and tapping a different
            // one replaces it. With Liyue set, tapping Liyue gives Unknown and drops the
            // predicate; tapping Mondstadt instead gives Mondstadt and keeps the predicate.
            if (_filterLocation != location) _filterLocation = location;
            else _filterLocation = Location.Unknown;

            if (_filterLocation != Location.Unknown)
            {
                // The Contains check keeps the location predicate in _predicates at most once when
                // switching between locations.
                if (!_predicates.Contains(_predicateLocation))
                {
                    _predicates.Add(_predicateLocation);
                }
            }
            else _predicates.Remove(_predicateLocation);
        }

        /// <summary>
        /// Toggle the ActiveFilter. If the ActiveFilter is turned off, remove it.
        /// </summary>
        private void SetActiveFilter()
        {
            _filterActive = !_filterActive;

            if (_filterActive)
            {
                if (!_predicates.Contains(_predicateActive))
                {
                    _predicates.Add(_predicateActive);
                }
            }
            else _predicates.Remove(_predicateActive);
        }

        /// <summary>
        /// Returns whether <paramref name="activity"/> is being tracked, if the active filter is set.
        /// </summary>
        private bool ActiveFilter(GameActivity activity)
        {
            // The predicate checks _filterActive itself, so if it is evaluated while the filter is
            // off it passes every activity.
            return !_filterActive 
                 || TrackerSystem.GetActivityTracker(activity).IsTracking();
        }
        private bool LocationFilter(GameActivity activity)
        {
            // HasFlag makes an activity match when every bit of _filterLocation is set in its
            // Nation, so a Nation combining several locations can match more than one filter.
            return _filterLocation == Location.Unknown 
                || activity.Nation.HasFlag(_filterLocation);
        }
        #endregion

        #endregion

        public override void OnDestroyView()
        {
            // View holders are destroyed and the listeners and server callback detached before the
            // base teardown.
            _adapter.DestroyViewHolders();

            UnregisterEvents();
            base.OnDestroyView();
        }

        public void ServerManager_OnServerChanged(Server server)
        {
            // The label reads Server.CurrentServer rather than the server argument;
            // NotifyDataSetChanged rebinds every row.
            _textviewCurrentServer.SetText($"Server: {Server.CurrentServer}");
            _adapter.NotifyDataSetChanged();
        }
    }
}
