/*
 * Shows a bottom-sheet confirmation with a message and a single confirm button, and raises Confirm
 * when that button is pressed. CreateInstance packs the title, message, layout, icon and a
 * run-one-time flag into the fragment's Arguments. OnCreate reads the message and flag back out of
 * them. OnViewCreated binds the views and attaches the click handler, and OnDestroyView detaches
 * it. When the flag is set, the dialog cannot be cancelled, its text is left-aligned and the
 * button reads as an acknowledgement.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Dialogs.Abstract;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.Button;

namespace GenshinAssistant.Views.Dialogs.Alerts
{
    internal class ConfirmationDialog : BaseDialogHeaderBottomSheet
    {
        protected string _message;
        protected MaterialButton _buttonConfirm;
        protected TextView _textviewMessage;
        private bool _runOneTime;

        public event Action Confirm;

        /// <summary>
        /// Everything goes into Arguments rather than fields, so the values come back if Android
        /// recreates the fragment. This class reads back only the Message and Run One Time keys.
        /// </summary>
        public static ConfirmationDialog CreateInstance(string title, string message, bool runOneTime)
        {
            var dialog = new ConfirmationDialog();
            var arguments = new Bundle();
            arguments.PutInt("Layout", Resource.Layout.layout_dialog_confirmation);
            arguments.PutInt("Icon", Resource.Drawable.material_information_outline);
            arguments.PutString("Title", title);
            arguments.PutString("Message", message);
            arguments.PutBoolean("Run One Time", runOneTime);
            dialog.Arguments = arguments;
            return dialog;
        }

        /// <summary>
        /// Opens the sheet fully expanded instead of at its peek height.
        /// </summary>
        protected override int GetBottomSheetBehaviour()
        {
            return BottomSheetBehavior.StateExpanded;
        }

        #region Android Life Cycle
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _message = Arguments.GetString("Message");
            _runOneTime = Arguments.GetBoolean("Run One Time");
            // With Cancelable false, back presses and touches outside the sheet no longer dismiss
            // it, so the confirm button is the only way out.
            if(_runOneTime)
                Cancelable = false;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.content_filter);
            // The content stays hidden until OnViewCreated has filled it, and is then shown again.
            HideContentContainer();
            return view;
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _textviewMessage = view.FindViewById<TextView>(Resource.Id.layout_dialog_confirmation_textview_message).ToFont();
            _buttonConfirm = view.FindViewById<MaterialButton>(Resource.Id.layout_dialog_confirmation_button_confirm).ToFont();

            _textviewMessage.SetText(_message);

            // Run-one-time mode reads as a notice to acknowledge: the text is start-aligned and
            // the button caption is replaced.
            if(_runOneTime)
            {
                _textviewMessage.SetTextAlignment(TextAlignment.TextStart);
                _buttonConfirm.SetText("OK, I Understand.");
            }

            RegisterEvents();
            ShowContentContainer();
            HideProgressSpinner();
        }
        
        #endregion


        #region Private Method Calls
        protected void RegisterEvents()
        {
            _buttonConfirm.Click += ButtonConfirm_OnClick;
        }
        protected void UnregisterEvents()
        {
            _buttonConfirm.Click -= ButtonConfirm_OnClick;
        }
        #endregion


        #region Event Listeners
        /// <summary>
        /// Only raises Confirm. Nothing here dismisses the dialog, so closing it is left to
        /// subscribers or to overrides of this virtual handler.
        /// </summary>
        protected virtual void ButtonConfirm_OnClick(object sender, EventArgs e)
        {
            Confirm?.Invoke();
        }
        #endregion


        #region Android Life Cycle
        public override void OnDestroyView()
        {
            // Detaches the handler before the base tears down the view, so the button no longer
            // references this dialog.
            UnregisterEvents();
            base.OnDestroyView();
        }
        #endregion
    }
}
