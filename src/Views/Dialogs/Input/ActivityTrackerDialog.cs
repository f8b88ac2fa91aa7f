/*
 * A dialog that shows an activity's details text and two buttons. Pressing a button raises the
 * Pending or Complete event, and the host that subscribed decides what happens next.
 * CreateInstance packs the activity's fields and the tracker's current tracking state into the
 * fragment arguments. OnViewCreated reads them back to fill the description and to enable or
 * disable the complete button. Click listeners are attached once the buttons are found and are
 * detached in OnDestroyView.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Button;
using Google.Android.Material.FloatingActionButton;
using GenshinAssistant.AppDomain.Models.Activities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Views.Dialogs.Abstract;
using System;
using System.Text;

namespace GenshinAssistant.Views.Dialogs.Input
{
    class ActivityTrackerDialog : BaseDialogFragment, View.IOnClickListener
    {
        public event Action Pending;
        public event Action Complete;

        private ExtendedFloatingActionButton _buttonPending;
        private ExtendedFloatingActionButton _buttonComplete;

        /// <summary>
        /// Everything the view needs goes into the argument bundle, so the dialog can be rebuilt
        /// from its arguments alone. "Is Tracking" is read once here, so a tracker that changes
        /// later does not update a dialog that is already open.
        /// </summary>
        public static ActivityTrackerDialog CreateInstance(GameActivity activity, ActivityTracker tracker)
        {
            var dialog = new ActivityTrackerDialog();
            var args = new Bundle();
            args.PutDialogInfo(Resource.Layout.dialog_activity_tracker, activity.Category, activity.Icon);
            args.PutString("Details", activity.Activity);
            args.PutString("Type Of Entity", activity.GetType().Name);
            args.PutString("Identifier", activity.Identifier);
            args.PutBoolean("Is Tracking", tracker.IsTracking());
            dialog.Arguments = args;
            return dialog; 
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, view.Id);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Falls back to "Complete Activity" when no details string was stored.
            view.FindViewById<TextView>(Resource.Id.dialog_description).SetText(Arguments.GetString("Details", "Complete Activity")).ToFont();

            _buttonPending = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_pending).ToFont();
            _buttonComplete = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_complete).ToFont();
            var isTracking = Arguments.GetBoolean("Is Tracking", false);
            // While tracking is active, the complete button is disabled. A missing flag reads as
            // false, which leaves the button enabled.
            _buttonComplete.SetEnabled(!isTracking);

            RegisterEvents();
        }

        private void RegisterEvents()
        {
            _buttonPending.SetOnClickListener(this);
            _buttonComplete.SetOnClickListener(this);
        }

        private void UnregisterEvents()
        {
            _buttonPending.SetOnClickListener(null);
            _buttonComplete.SetOnClickListener(null);
        }

        /// <summary>
        /// Picks the action by view id and ignores clicks from other views. Both events are
        /// null-checked, so a click with no subscriber does nothing beyond the haptic feedback.
        /// </summary>
        public void OnClick(View view)
        {
            view.HapticFeedback();

            switch (view.Id)
            {
                case Resource.Id.button_pending:
                    Pending?.Invoke();
                    break;
                case Resource.Id.button_complete:
                    Complete?.Invoke();
                    break;
            }
        }

        public override void OnDestroyView()
        {
            // Listeners are cleared before base teardown so the button views no longer point back
            // at this fragment.
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
