/*
 * A bottom sheet with three switches bound to the AppSettings flags for notifying every 20, 40 and
 * 60 resin, plus three info buttons that open an inline panel of explanatory text. CreateInstance
 * puts the layout, icon and title into Arguments, which this class never reads itself. The
 * switches are set from AppSettings before their handlers are attached, and each toggle writes its
 * setting and saves at once. The content container is hidden in OnCreateView and shown again once
 * OnViewCreated has wired every view, and all handlers added in RegisterEvents are removed in
 * OnDestroyView.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using AndroidX.Preference;
using AndroidX.Transitions;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Models;
using GenshinAssistant.Services;
using GenshinAssistant.Views.Dialogs.Abstract;
using Google.Android.Material.SwitchMaterial;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Random = Java.Util.Random;

namespace GenshinAssistant.Views.Dialogs.Tracker {
    class ResinTrackerOptionsDialog : BaseDialogHeaderBottomSheet {

        /// <summary>
        /// Inline info panel; ButtonInfo_OnClick shows it and ButtonExitInfo_OnClick hides it.
        /// </summary>
        private View _containerInfo;
        private TextView _textviewInfo;
        /// <summary>
        /// The three info buttons share one handler, which tells them apart by view id.
        /// </summary>
        private View _buttonInfoOption1;
        private View _buttonInfoOption2;
        private View _buttonInfoOption3; 
        private View _buttonExitInfo; 
        private SwitchMaterial _switchNotifyEvery20Resin;
        private SwitchMaterial _switchNotifyEvery40Resin;
        private SwitchMaterial _switchNotifyEvery60Resin;

        #region Create Instance

        public static ResinTrackerOptionsDialog CreateInstance() {
            var arguments = new Bundle();
            arguments.PutInt("Layout", Resource.Layout.layout_resin_tracker_options_dialog);
            arguments.PutInt("Icon", Resource.Drawable.ic_settings_64);
            // The title is resolved from resources here, so the argument carries text rather than
            // a resource id.
            arguments.PutString("Title", GenshinAssistant.App.GetResources()!.GetString(Resource.String.prop_resin_tracker_title));
            return new ResinTrackerOptionsDialog {
                Arguments = arguments
            };
        }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            View root = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(root, Resource.Id.scroll_view_content_selection);
            // Keeps the content hidden until OnViewCreated has bound the switches and buttons,
            // after which ShowContentContainer reveals it.
            HideContentContainer(false);
            return root;
        }
        
        public override void OnViewCreated(View view, Bundle savedInstanceState) {
            base.OnViewCreated(view, savedInstanceState);

            // Checked state is set before RegisterEvents attaches CheckedChange, so loading the
            // saved settings does not fire the handler and save them again.
            _switchNotifyEvery20Resin = view.FindViewById<SwitchMaterial>(Resource.Id.switch_notify_20_resin)!.SetChecked(AppSettings.NotifyEvery20Resin()).ToFont();
            _switchNotifyEvery40Resin = view.FindViewById<SwitchMaterial>(Resource.Id.switch_notify_40_resin)!.SetChecked(AppSettings.NotifyEvery40Resin()).ToFont();
            _switchNotifyEvery60Resin = view.FindViewById<SwitchMaterial>(Resource.Id.switch_notify_60_resin)!.SetChecked(AppSettings.NotifyEvery60Resin()).ToFont();

            _textviewInfo = view.FindViewById<TextView>(Resource.Id.textview_info)!.ToFont();
            _containerInfo = view.FindViewById<ViewGroup>(Resource.Id.info_container);
            _buttonInfoOption1 = view.FindViewById<View>(Resource.Id.button_option_1);
            _buttonInfoOption2 = view.FindViewById<View>(Resource.Id.button_option_2);
            _buttonInfoOption3 = view.FindViewById<View>(Resource.Id.button_option_3);
            // The exit button is looked up inside the info panel rather than the whole view, so
            // the id resolves to the panel's own button.
            _buttonExitInfo = _containerInfo.FindViewById<View>(Resource.Id.button_exit);

            RegisterEvents();
            ShowContentContainer(true);
        }
        
        private void RegisterEvents() {
            _switchNotifyEvery20Resin.CheckedChange += Switch_OnCheckedChanged;
            _switchNotifyEvery40Resin.CheckedChange += Switch_OnCheckedChanged;
            _switchNotifyEvery60Resin.CheckedChange += Switch_OnCheckedChanged;
            _buttonInfoOption1.Click += ButtonInfo_OnClick;
            _buttonInfoOption2.Click += ButtonInfo_OnClick;
            _buttonInfoOption3.Click += ButtonInfo_OnClick;
            _buttonExitInfo.Click += ButtonExitInfo_OnClick;
        }

        private void UnregisterEvents() {
            _switchNotifyEvery20Resin.CheckedChange -= Switch_OnCheckedChanged;
            _switchNotifyEvery40Resin.CheckedChange -= Switch_OnCheckedChanged;
            _switchNotifyEvery60Resin.CheckedChange -= Switch_OnCheckedChanged;
            _buttonInfoOption1.Click -= ButtonInfo_OnClick;
            _buttonInfoOption2.Click -= ButtonInfo_OnClick;
            _buttonInfoOption3.Click -= ButtonInfo_OnClick;
            _buttonExitInfo.Click -= ButtonExitInfo_OnClick;
        }

        private void ButtonInfo_OnClick(object sender, EventArgs e) {
            var view = (sender as View)!;
            view.HapticFeedback();
            // Picks the text for the pressed button; any other id clears the text, and the panel
            // is shown in both cases.
            switch (view.Id) {
                case Resource.Id.button_option_1:
                    _textviewInfo.SetText(Resource.String.context_20_resin); 
                    break;
                case Resource.Id.button_option_2:
                    _textviewInfo.SetText(Resource.String.context_40_resin);
                    break;
                case Resource.Id.button_option_3:
                    _textviewInfo.SetText(Resource.String.context_60_resin);
                    break;
                default:
                    _textviewInfo.SetText(string.Empty);
                    break;
            }
            // The delayed transition must begin before the visibility change so the resulting
            // layout change is animated.
            TransitionManager.BeginDelayedTransition(ContentContainer, TransitionFactory.AutoTransition(200, 0));
            _containerInfo.SetVisible(true);
        }

        private void ButtonExitInfo_OnClick(object sender, EventArgs e) {
            _buttonExitInfo.HapticFeedback();
            TransitionManager.BeginDelayedTransition(ContentContainer, TransitionFactory.AutoTransition(200, 0));
            _containerInfo.SetVisible(false);
        }
        
        private void Switch_OnCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e) {
            var switchButton = (sender as SwitchMaterial)!;
            switchButton.HapticFeedback();
            // Shared by all three switches, this handler maps each id to its setting. An unknown
            // id changes nothing but still triggers a save.
            switch (switchButton.Id) {
                case Resource.Id.switch_notify_20_resin:
                    AppSettings.SetNotifyEvery20Resin(e.IsChecked);
                    break;
                case Resource.Id.switch_notify_40_resin:
                    AppSettings.SetNotifyEvery40Resin(e.IsChecked);
                    break;
                case Resource.Id.switch_notify_60_resin:
                    AppSettings.SetNotifyEvery60Resin(e.IsChecked);
                    break;
            }
            // Saving on every toggle keeps the stored settings in step with the switches without
            // waiting for the sheet to close.
            AppSettings.SaveChanges();
        }
        
        private void ButtonRestoreFromReboot_OnClick(object sender, EventArgs e) {
            (sender as View)!.HapticFeedback();
            var intent = new Intent(this.App, typeof(ResinService));
            intent.PutExtra("Resin Tracker Args", "Resin Tracker Resume After Reboot");
            Activity.StartService(intent);
            InvokeOnExit();
        }

        #endregion
        
        #region On Destroy View
        
        public override void OnDestroyView() {
            // Detaches every handler added in RegisterEvents before the base destroys the view.
            UnregisterEvents(); 
            base.OnDestroyView();
        }

        #endregion
    }
}
