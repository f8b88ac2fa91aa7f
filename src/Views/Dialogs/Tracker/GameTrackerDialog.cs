/*
 * Shows the player's game profile (UID, server, adventure rank, world level and trust rank) as
 * five tappable rows under a namecard header, and lets each one be edited through a child dialog.
 * The shared GameTracker is read once in OnCreate, the rows are filled in OnViewCreated, and
 * OnClick routes each row by view id to an options, text-picker or number-picker dialog. A
 * confirmed value updates its row first and is then applied: Server.SetServer for the server, or a
 * write to the tracker followed by a save for the others. The rank and world-level edits then also
 * raise a change event with the old and new value. Each child dialog gets its handlers attached
 * when launched and detached in its own exit handler.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.View;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager2.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Logger;
using GenshinAssistant.Models;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Services;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Dialogs;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Views.Dialogs.Options;
using GenshinAssistant.Views.Dialogs.Input;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.FloatingActionButton;
using Xamarin.Essentials;
using Math = System.Math;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Views.Dialogs.Tracker {
    class GameTrackerDialog : BaseDialogFragment, View.IOnClickListener {

        /// <summary>
        /// The shared tracker object; the edit callbacks change its properties in place and then
        /// call TrackerSystem.SaveTrackerChanges to persist them.
        /// </summary>
        private GameTracker _tracker;
        /// <summary>
        /// Row views in a fixed order (0 UID, 1 server, 2 adventure rank, 3 world level, 4
        /// reputation); every SetupProgressTracker, UpdateProgressTracker and LaunchInputDialog
        /// call uses this index.
        /// </summary>
        private List<View> _progressTrackerGroup;
        private ExtendedFloatingActionButton _buttonProfile; 

        #region Create Instance

        /// <summary>
        /// Packs three drawable resource ids under the keys "Icon", "Background" and "Namecard".
        /// OnViewCreated reads them back with the same keys, so the dialog must be built through
        /// this method.
        /// </summary>
        public static GameTrackerDialog CreateInstance(int icon, int iconBackground, int namecard) {
            var arguments = new Bundle();
            arguments.PutInt("Icon", icon);
            arguments.PutInt("Background", iconBackground);
            arguments.PutInt("Namecard", namecard);
            return new GameTrackerDialog {
                Arguments = arguments
            };
        }

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            Cancelable = true;
            // Starts empty so the field is never null before OnViewCreated replaces it with the
            // five row views.
            _progressTrackerGroup = new List<View>();
            _tracker = TrackerSystem.GetGameTracker();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            // The layout is inflated here rather than by the base class, and the id passed to
            // SetContentView names the container inside this layout.
            View root = inflater.Inflate(Resource.Layout.layout_game_tracker_dialog, container, false);
            SetContentView(root, Resource.Id.linear_layout_root_content_tracker);
            return root;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState) {
            base.OnViewCreated(view, savedInstanceState);
            // Hides the base title view; the header is instead built from the three resource ids
            // stored in Arguments.
            view.FindViewById(Resource.Id.textview_title)!.SetVisible(false);
            view.FindViewById(Resource.Id.namecard_card_view)!.SetBackgroundResource(Arguments!.GetInt("Namecard"));
            view.FindViewById(Resource.Id.trailing_icon_background)!.SetBackgroundResource(Arguments!.GetInt("Background"));
            view.FindViewById<ImageView>(Resource.Id.trailing_icon_view)!.SetImageResized(Arguments!.GetInt("Icon"));

            _progressTrackerGroup = new List<View>() {
                view.FindViewById(Resource.Id.button_uid),
                view.FindViewById(Resource.Id.button_server),
                view.FindViewById(Resource.Id.button_adventure_rank),
                view.FindViewById(Resource.Id.button_world_level),
                view.FindViewById(Resource.Id.button_reputation)
            };

            SetupProgressTracker(0, Resource.Drawable.ic_flag_avatar, "UID", $"{_tracker.UID}");
            SetupProgressTracker(1, Resource.Drawable.ic_custom_world_64, "Server", $"{Server.CurrentServer}");
            // Rank rows use the numeric overload, which shows the value and fills the bar against
            // a maximum. For example, world level 6 fills 6 of 8. The UID and server rows above
            // use the text overload, which hides the bar.
            SetupProgressTracker(2, Resource.Drawable.ic_star_64, "Adventure Rank", _tracker.AdventureRank, GIDatabase.ADVENTURE_RANK_MAX);
            // This 8 matches Max = 8 in the world level picker in OnClick, so change both
            // together.
            SetupProgressTracker(3, Resource.Drawable.ic_tea_64, "World Level", (int)_tracker.WorldLevel, 8);
            SetupProgressTracker(4, Resource.Drawable.ic_compass_64, "Trust Rank", _tracker.TrustRank, GIDatabase.TRUST_RANK_MAX);

            _buttonProfile = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_profile)!.ToFont();
            // Listeners are attached only after every row and the profile button have been found
            // and filled.
            RegisterEvents();
        }

        private void RegisterEvents() {
            // Sets this dialog as the click listener for all rows and the profile button, so every
            // click reaches OnClick, which tells them apart by view id.
            _progressTrackerGroup.SetOnClickListener(this);
            _buttonProfile.SetOnClickListener(this);
        }

        private void UnregisterEvents() {
            // Clears the listeners so the row views and profile button no longer reference this
            // dialog once its view is destroyed.
            _progressTrackerGroup.SetOnClickListener(null);
            _buttonProfile.SetOnClickListener(null);
        }

        #endregion

        #region Setup Progress Trackers

        /// <summary>
        /// Text-only row: an icon id of 0 keeps the layout's icon, and the progress bar is hidden
        /// because the value has no range.
        /// </summary>
        private void SetupProgressTracker(int index, int icon, string title, string value) {
            if (icon != 0) _progressTrackerGroup[index].FindViewById<ImageView>(Resource.Id.icon_image_view)!.SetImageResized(icon);
            _progressTrackerGroup[index].FindViewById<TextView>(Resource.Id.textview_name)!.SetText(title).ToFont();
            _progressTrackerGroup[index].FindViewById<TextView>(Resource.Id.textview_value_main)!.SetText(value).ToFont();
            _progressTrackerGroup[index].FindViewById<ProgressBar>(Resource.Id.progressbar)!.SetVisible(false);
        }

        /// <summary>
        /// Ranged row: max is set before progress because a ProgressBar clamps progress to its
        /// current max. For example, with a stale max of 8, a rank of 45 would be shown as 8.
        /// </summary>
        private void SetupProgressTracker(int index, int icon, string title, int progress, int maxProgress) {
            if (icon != 0) _progressTrackerGroup[index].FindViewById<ImageView>(Resource.Id.icon_image_view)!.SetImageResized(icon);
            _progressTrackerGroup[index].FindViewById<TextView>(Resource.Id.textview_name)!.SetText(title).ToFont();
            _progressTrackerGroup[index].FindViewById<TextView>(Resource.Id.textview_value_main)!.SetText($"{progress}").ToFont();
            _progressTrackerGroup[index].FindViewById<ProgressBar>(Resource.Id.progressbar)!.SetMax(maxProgress).SetProgressCompat(progress);
        }

        /// <summary>
        /// Replaces only the value text and leaves the progress bar as it was.
        /// </summary>
        private void UpdateProgressTracker(int index, string value) {
            _progressTrackerGroup[index].FindViewById<TextView>(Resource.Id.textview_value_main)!.SetText(value);
        }

        /// <summary>
        /// Refreshes the text and the bar together but keeps the max set by SetupProgressTracker,
        /// so the value has to stay within it.
        /// </summary>
        private void UpdateProgressTracker(int index, int progress) {
            _progressTrackerGroup[index].FindViewById<TextView>(Resource.Id.textview_value_main)!.SetText($"{progress}");
            _progressTrackerGroup[index].FindViewById<ProgressBar>(Resource.Id.progressbar)!.SetProgressCompat(progress);
        }

        #endregion

        #region Click Handler
        
        public void OnClick(View view) {
            // Haptic Feedback.
            view.HapticFeedback();

            // Click Handling.
            switch (view.Id) {
                case Resource.Id.button_uid:
                    LaunchUIDOptions();
                    break;
                case Resource.Id.button_server:
                    // The server row offers "EU", "NA" and "AS". The row text changes on confirm
                    // even if this callback returns early, because LaunchInputDialog updates the
                    // row before invoking it. Server.SetServer runs only when the text parses to a
                    // Server that differs from the current one.
                    LaunchInputDialog(1, "Set Server", null!, Resource.Drawable.ic_custom_world_64, $"{Server.CurrentServer}", new[] { "EU", "NA", "AS" }, value => {
                        if (!Enum.TryParse(value, out Server server)) return;
                        if (Server.CurrentServer == server) return;
                        Server.SetServer(server);
                    });
                    break;
                case Resource.Id.button_adventure_rank:
                    LaunchInputDialog(2, "Set Adventure Rank", null!, Resource.Drawable.ic_star_64, new NumberValues { Min = GIDatabase.ADVENTURE_RANK_MIN, Max = GIDatabase.ADVENTURE_RANK_MAX, Value = _tracker.AdventureRank }, value => {
                        // The old rank is captured before the write so InvokeAdventureRankChanged
                        // receives both values. Saving comes first, so listeners run after the new
                        // value has been persisted.
                        var prevRank = _tracker.AdventureRank; 
                        _tracker.AdventureRank = value;
                        TrackerSystem.SaveTrackerChanges();
                        TrackerSystem.InvokeAdventureRankChanged(prevRank, value);
                    });
                    break;
                case Resource.Id.button_world_level:
                    // World level is picked as an int from 0 to 8 and cast to WorldLevel when
                    // stored; the previous level is cast back to int for the change event.
                    LaunchInputDialog(3, "Set World Level", null!, Resource.Drawable.ic_tea_64, new NumberValues { Min = 0, Max = 8, Value = (int)_tracker.WorldLevel }, value => {
                        var prevLevel = (int)_tracker.WorldLevel; 
                        _tracker.WorldLevel = (WorldLevel)value;
                        TrackerSystem.SaveTrackerChanges();
                        TrackerSystem.InvokeOnWorldLevelChanged(prevLevel, value);
                    });
                    break;
                case Resource.Id.button_reputation:
                    LaunchInputDialog(4, "Set Trust Rank", null!, Resource.Drawable.ic_compass_64, new NumberValues { Min = GIDatabase.TRUST_RANK_MIN, Max = GIDatabase.TRUST_RANK_MAX, Value = _tracker.TrustRank }, value => {
                        // Same order as the adventure rank: capture the old value, write, save,
                        // then raise InvokeTrustRankChanged with both values.
                        var prevRank = _tracker.TrustRank; 
                        _tracker.TrustRank = value;
                        TrackerSystem.SaveTrackerChanges();
                        TrackerSystem.InvokeTrustRankChanged(prevRank, value);
                    });
                    break;
                case Resource.Id.button_profile:
                    // Opens ProfileActivity from the hosting activity; this handler does not
                    // dismiss the dialog.
                    Launch.Activity<ProfileActivity>(Activity);
                    break;
            }
        }

        /// <summary>
        /// Each call builds a fresh options dialog, and the local functions capture it so its exit
        /// handler detaches exactly the handlers added here.
        /// </summary>
        private void LaunchUIDOptions() {
            var options = OptionsDialog.CreateInstance("UID Options", Resource.Drawable.ic_flag_avatar, new List<KeyValuePair<string, int>> {
                KeyValuePair.Create("Edit UID", Resource.Drawable.ic_text_cursor_64),
                KeyValuePair.Create("Copy UID", Resource.Drawable.ic_copy_64),
            });
            options.ItemClick += Options_OnItemClick;
            options.Exit += Options_OnExit;
            options.Show(Activity);

            // Dispatches on the label strings passed to OptionsDialog.CreateInstance above, so
            // renaming a label means changing its comparison too. Picking an item does not close
            // the options dialog.
            void Options_OnItemClick(string item) {
                if (item == "Edit UID") {
                    EditUID();
                }
                if (item == "Copy UID") {
                    CopyUID();
                }
            }

            // Detaches both handlers before dismissing. DismissAllowingStateLoss avoids the
            // exception a normal dismiss throws once the activity state has been saved.
            void Options_OnExit() {
                options.ItemClick -= Options_OnItemClick;
                options.Exit -= Options_OnExit;
                options.DismissAllowingStateLoss();
            }

            void EditUID() {
                // The input dialog opens with the current UID and reports a confirmed value as an
                // int through ConfirmValue.
                var dialog = InputDialog.CreateInstance("Enter UID", _tracker.UID, "UID");
                dialog.ConfirmValue += Dialog_OnConfirmValue;
                dialog.Exit += Dialog_OnExit;
                dialog.Show(Activity);

                // Only this exit path detaches and dismisses; confirming a value does not close
                // the input dialog.
                void Dialog_OnExit() {
                    dialog.ConfirmValue -= Dialog_OnConfirmValue;
                    dialog.Exit -= Dialog_OnExit;
                    dialog.DismissAllowingStateLoss();
                }
            }

            // Declared in LaunchUIDOptions so that EditUID can subscribe it. It writes the UID,
            // refreshes row 0 through the int overload and saves, but raises no change event,
            // unlike the rank edits.
            void Dialog_OnConfirmValue(int value) {
                _tracker.UID = value;
                UpdateProgressTracker(0, value);
                TrackerSystem.SaveTrackerChanges();
            }

            void CopyUID() {
                // Set Clip UID To Clipboard and Toast.
                App.CopyToClipboard("Genshin UID", $"{_tracker.UID}");
                Toast.MakeText(Context, "Copied UID to Clipboard.", ToastLength.Short)!.Show();
            }
        }
        
        /// <summary>
        /// Text variant: the picker starts on selected. On confirm it updates the row, closes the
        /// picker through InvokeOnExit and then calls onConfirm, so the row shows the choice before
        /// any side effect runs.
        /// </summary>
        private void LaunchInputDialog(int trackerIndex, string title, string? subtitle, int icon, string selected, string[] values, Action<string> onConfirm) {
            var dialog = TextPickerDialog.CreateInstance(icon, title, subtitle, selected, values);
            dialog.Confirm += Dialog_OnConfirm;
            dialog.Exit += Dialog_OnExit;
            dialog.Show(Activity);

            void Dialog_OnConfirm(string value) {
                UpdateProgressTracker(trackerIndex, value);
                dialog.InvokeOnExit();
                onConfirm?.Invoke(value); 
            }

            // Detaches both handlers from this picker instance before dismissing, so a later
            // launch starts with a new dialog and no stale handlers.
            void Dialog_OnExit() {
                dialog.Confirm -= Dialog_OnConfirm;
                dialog.Exit -= Dialog_OnExit;
                dialog.DismissAllowingStateLoss();
            }
        }
        
        /// <summary>
        /// Number variant in the same order: refresh the row with the picked int, close the picker,
        /// then run onConfirm. The Min and Max of NumberValues bound what can be picked.
        /// </summary>
        private void LaunchInputDialog(int trackerIndex, string title, string? subtitle, int icon, NumberValues values, Action<int> onConfirm) {
            var dialog = NumberPickerDialog.CreateInstance(icon, title, subtitle, values);
            dialog.Confirm += Dialog_OnConfirm;
            dialog.Exit += Dialog_OnExit;
            dialog.Show(Activity);

            void Dialog_OnConfirm(int value) {
                UpdateProgressTracker(trackerIndex, value);
                dialog.InvokeOnExit();
                onConfirm?.Invoke(value);
            }

            void Dialog_OnExit() {
                dialog.Confirm -= Dialog_OnConfirm;
                dialog.Exit -= Dialog_OnExit;
                dialog.DismissAllowingStateLoss();
            }
        }

        #endregion

        #region On Destroy View
        
        public override void OnDestroyView() {
            // Listeners are cleared before the base tears the view down, while the row views are
            // still held.
            UnregisterEvents(); 
            base.OnDestroyView();
        }

        #endregion
    }
}
