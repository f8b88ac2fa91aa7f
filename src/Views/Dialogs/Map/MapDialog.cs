/*
 * Shows a bottom sheet that lists saved map snapshots and lets the user save the current map URL
 * as a snapshot, restore one or delete one. CreateInstance packs the layout, icon, title, URL and
 * fullscreen flag into the Arguments bundle. OnCreate reads them back and loads the snapshot list,
 * and OnViewCreated builds the recycler, wires the handlers and sets visibility. Saving and
 * deleting each hide this sheet, open a child dialog and show the sheet again when that dialog
 * exits, changing the shared _snapshots list, the adapter and the stored settings together.
 * Restoring a snapshot and leaving fullscreen are passed to the owner through the RestoreSnapshot
 * and ExitFullscreen events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.Button;
using GenshinAssistant.Adapters.Recyclers;
using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Persistance;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Views.Dialogs.Alerts;
using GenshinAssistant.Views.Dialogs.Input;
using Google.Android.Material.Snackbar;

namespace GenshinAssistant.Views.Dialogs.Map
{
    internal class MapDialog : BaseDialogHeaderBottomSheet 
    {
        #region Members

        private RecyclerView _recycler;
        private RecyclerMapSnapshotsAdapter _adapter;  
        private View _containerSnapshots;
        private MaterialButton _buttonSave, _buttonExitFullscreen;

        /// <summary>
        /// The URL passed at creation; Save compares it with the stored snapshots and copies it
        /// into any new snapshot.
        /// </summary>
        private string _currentURL;
        /// <summary>
        /// Loaded in OnCreate and handed to the adapter in OnViewCreated, so every insert or
        /// removal here is followed by the matching adapter notification and a SaveChanges call.
        /// </summary>
        private List <MapSnapshot> _snapshots;
        private bool _isFullscreen;
        #endregion

        #region Events

        /// <summary>
        /// Raised with the tapped snapshot; within this class nothing else is done with it, so the
        /// subscriber does the restoring.
        /// </summary>
        public event Action <MapSnapshot> RestoreSnapshot;
        public event Action ExitFullscreen;
        #endregion

        /// <summary>
        /// OnCreate reads "URL" and "Fullscreen" from Arguments, so a dialog built without this
        /// method has no bundle to read them from.
        /// </summary>
        public static MapDialog CreateInstance (string url, bool isFullscreen)
        {
            var dialog = new MapDialog();
            var args = new Bundle();
            args.PutInt ("Layout", Resource.Layout.dialog_map);
            args.PutInt ("Icon", Resource.Mipmap.icon_map);
            args.PutString ("Title", App.GetResources().GetString(Resource.String.string_map));
            args.PutString ("URL", url);
            args.PutBoolean ("Fullscreen", isFullscreen);

            dialog.Arguments = args;
            return dialog;
        }

        #region Initializer Methods

        public override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            _currentURL = Arguments.GetString ("URL");
            _isFullscreen = Arguments.GetBoolean ("Fullscreen");
            _snapshots = AppSettings.GetMapSnapshots ();
        }
        public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView (inflater, container, savedInstanceState);
            this.SetContentView (view, Resource.Id.contentContainer);
            this.HideContentContainer (false);

            return view;
        }

        public override void OnViewCreated (View view, Bundle savedInstanceState)
        {
            base.OnViewCreated (view, savedInstanceState);

            // Header
            view.FindViewById (Resource.Id.layoutHeader).SetTitleDivider ("Snapshots");

            _buttonSave = view.FindViewById <MaterialButton> (Resource.Id.buttonSave).ToFont ();
            _buttonExitFullscreen = view.FindViewById <MaterialButton> (Resource.Id.buttonExit).ToFont ();

            // Recycler
            _recycler = view.FindViewById <RecyclerView> (Resource.Id.recycler);
            _recycler.SetRecyclerLayout (RecyclerLayout.Vertical, false);
            _recycler.SetAdapter (_adapter = new RecyclerMapSnapshotsAdapter (_snapshots));

            _containerSnapshots = view.FindViewById (Resource.Id.containerSnapshots);

            // Handlers are attached only after the buttons and the adapter exist, and UpdateView
            // runs after _containerSnapshots is found because it sets that view's visibility.
            RegisterEvents ();
            UpdateView ();
            this.ShowContentContainer (true);
        }

        private void RegisterEvents ()
        {
            _buttonSave.Click += ButtonSave_OnClick;
            _buttonExitFullscreen.Click += ButtonExitFullscreen_OnClick;

            _adapter.ItemClick += Adapter_OnItemClick;
            _adapter.Delete += Adapter_OnDelete;
        }

        private void UnregisterEvents ()
        {
            _buttonSave.Click -= ButtonSave_OnClick;
            _buttonExitFullscreen.Click -= ButtonExitFullscreen_OnClick;

            _adapter.ItemClick -= Adapter_OnItemClick;
            _adapter.Delete -= Adapter_OnDelete;
        }

        // Update UI
        private void UpdateView ()
        {
            _buttonExitFullscreen.SetVisible (_isFullscreen);
            // With an empty list the whole snapshot section is hidden; saving into an empty list
            // or deleting the last item changes this, which is why both paths call UpdateView.
            _containerSnapshots.SetVisible (_snapshots.Count > 0);
        }
        #endregion

        #region Recycler View

        // Load Map Snapshot
        private void Adapter_OnItemClick (MapSnapshot snapshot)
        {
            // A null item is ignored and raises no event.
            if (snapshot == null)
                return;

            RestoreSnapshot?.Invoke (snapshot);
        }

        // Delete Map Snapshot
        private void Adapter_OnDelete (MapSnapshot snapshot, int position)
        {
            if (snapshot == null)
                return;

            var dialog = ConfirmationDialog.CreateInstance (GetString (Resource.String.string_delete_title),
                                                            GetString (Resource.String.string_delete_message),
                                                            false);

            // Runs once the user confirms. The position captured from the Delete event indexes
            // both the list and the adapter, so RemoveAt and NotifyItemRemoved use the same value
            // before the change is persisted.
            void OnConfirm ()
            {
                dialog.InvokeOnExit ();
                _snapshots.RemoveAt (position);
                _adapter.NotifyItemRemoved (position);
                UpdateView ();
                AppSettings.SaveChanges ();
            }

            // Detaches both handlers from this confirmation dialog, dismisses it with state loss
            // allowed and brings this sheet back.
            void OnExit ()
            {
                dialog.Confirm -= OnConfirm;
                dialog.Exit -= OnExit;

                dialog.DismissAllowingStateLoss ();
                Show();
            }

            dialog.Confirm += OnConfirm;
            dialog.Exit += OnExit;

            // This sheet is hidden while the confirmation is open; OnExit calls Show to restore
            // it.
            Hide ();
            dialog.Show (this.Activity);
        }
        #endregion

        #region On Events Click

        private void ButtonExitFullscreen_OnClick (object sender, EventArgs e)
        {
            (sender as View).HapticFeedback ();
            ExitFullscreen?.Invoke();

            // Clearing the flag lets UpdateView hide the exit button once the owner has been told
            // to leave fullscreen.
            _isFullscreen = false;
            UpdateView ();
        }

        private void ButtonSave_OnClick (object sender, EventArgs e)
        {
            this._buttonSave.HapticFeedback ();

            // Limiting to 10 Snapshots
            if (_snapshots.Count > 9)
            {
                // With ten snapshots stored, Count is 10 and 10 > 9, so this message is shown and
                // nothing is saved; with nine, saving continues.
                Snackbar.Make (this.View, GetString (Resource.String.string_error_snapshot_limit), Snackbar.LengthLong).Show ();
                return;
            }

            // Fetching the first occurence of a given URL (Preventing duplicates)
            var snapshot = _snapshots.FirstOrDefault (x => x.URL == _currentURL);
            // The match uses plain string ==, so two URLs that differ in case or in one character
            // count as different snapshots.
            if (snapshot != null)
            {
                Snackbar.Make (this.View, "You already have an identical Snapshot. It has the description: \"" + snapshot.Description + "\"", Snackbar.LengthLong).Show ();
                return;
            }

            // Create new Dialog for the User to describe the Snapshot
            Hide ();
            // The sheet is hidden before the input dialog opens; OnExit shows it again whether or
            // not text was confirmed.
            var dialog = InputDialog.CreateInstance(GetString(Resource.String.string_snapshot_title), 
                                                    string.Empty,
                                                    GetString (Resource.String.string_hint_snapshot),
                                                    50);

            void OnConfirmText (string description)
            {
                dialog.InvokeOnExit ();
                // An empty description is replaced by the string_no_description text, so every
                // saved snapshot has one.
                if (description.IsEmpty ())
                    description = GetString(Resource.String.string_no_description);

                var savedSnapshot = new MapSnapshot
                {
                    Description = description,
                    URL = _currentURL, 
                    TimeOfSave = DateTime.Now
                };

                // New snapshots go to index 0, so the list runs newest first;
                // NotifyItemInserted(0) and the scroll to position 0 use that same index.
                _snapshots.Insert (0, savedSnapshot);
                AppSettings.SaveChanges ();

                _adapter.NotifyItemInserted (0);
                _recycler.SmoothScrollToPosition (0);
                UpdateView ();
            }

            void OnExit ()
            {
                dialog.ConfirmText -= OnConfirmText;
                dialog.Exit -= OnExit;

                dialog.DismissAllowingStateLoss ();
                Show(); 
            }

            dialog.ConfirmText += OnConfirmText;
            dialog.Exit += OnExit;

            dialog.Show (this.Activity);
        }
        #endregion

        // Clear Recycler from memory
        public override void OnDestroyView ()
        {
            // Mirrors RegisterEvents and runs before DisposeAdapter and before the base teardown.
            UnregisterEvents ();
            _adapter.DisposeAdapter ();
            base.OnDestroyView ();
        }
    }
}
