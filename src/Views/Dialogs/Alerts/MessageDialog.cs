/*
 * Shows a plain message dialog with a caller-chosen icon, a title, a text and an okay button. It
 * derives from BaseDialogFragment rather than the bottom-sheet base. The message is passed through
 * Arguments and read in OnCreate, then shown in OnViewCreated, where the button's click handler is
 * attached. Pressing the button gives haptic feedback and hands control to the base class's
 * InvokeOnExit. The handler is detached in OnDestroyView.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Dialogs.Abstract;
using Google.Android.Material.Button;
using System;

namespace GenshinAssistant.Views.Dialogs.Alerts
{
    internal class MessageDialog : BaseDialogFragment
    {
        private string _message;
        private MaterialButton _buttonOkay;

        /// <summary>
        /// Unlike the alert variants, the icon is a parameter, so the caller picks the drawable.
        /// </summary>
        public static MessageDialog CreateInstance(int icon, string title, string message)
        {
            var dialog = new MessageDialog();
            var arguments = new Bundle();
            arguments.PutInt("Layout", Resource.Layout.layout_dialog_message);
            arguments.PutString("Title", title);
            arguments.PutString("Message", message);
            arguments.PutInt("Icon", icon);
            dialog.Arguments = arguments;
            return dialog;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _message = Arguments.GetString("Message");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            // Names the container that is hidden here and revealed after the message and button
            // are bound.
            SetContentView(view, Resource.Id.layout_farming_guide_filter);
            HideContentContainer();
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);


            // ToFont is applied to the result of SetText, so SetText must return the view for the
            // chain to work.
            view.FindViewById<TextView>(Resource.Id.layout_dialog_text_info)
                .SetText(_message).ToFont();

            _buttonOkay = view.FindViewById<MaterialButton>(Resource.Id.layout_dialog_text_button).ToFont();

            RegisterEvents();
            ShowContentContainer();
            HideProgressSpinner();
        }

        private void RegisterEvents()
        {
            _buttonOkay.Click += ButtonOkay_OnClick;
        }
        private void UnregisterEvents()
        {
            _buttonOkay.Click -= ButtonOkay_OnClick;
        }
        /// <summary>
        /// The sender is cast with as and used directly, so this handler assumes it is only
        /// attached to a View.
        /// </summary>
        private void ButtonOkay_OnClick(object sender, EventArgs e)
        {
            (sender as View).HapticFeedback();
            // Closing or exit handling is delegated to the base class instead of raising an event
            // of this dialog's own.
            InvokeOnExit();
        }

        #region Android Life Cycle
        public override void OnDestroyView()
        {
            // Detaches the click handler while the button still exists, before the base destroys
            // the view.
            UnregisterEvents();
            base.OnDestroyView();
        }
        #endregion
    }
}
