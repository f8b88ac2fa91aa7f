/*
 * Bottom-sheet form for sending feedback by email. The send button is enabled only while both the
 * name and message fields have text; each text change re-runs that check. Sending stores the name
 * as the username preference, copies the message to the clipboard and opens an email chooser
 * addressed to the support address. A failure shows an inline error instead of closing the sheet.
 * A separate button copies the support address and reveals a check mark, which also blocks repeat
 * copies.
 */
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Button;
using GenshinAssistant.Exceptions;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Singletons;
using static GenshinAssistant.Singletons.Prefs;
using GenshinAssistant.Views.Dialogs.Abstract;
using System;

namespace GenshinAssistant.Views.Dialogs.Input
{
    /// <summary>
    /// Header bottom sheet whose layout, icon and title come from the arguments set in
    /// CreateInstance.
    /// </summary>
    internal class FeedbackDialog : BaseDialogHeaderBottomSheet
    {
        private EditText _edittextName;
        private EditText _edittextFeedback;
        private View _buttonCopyEmail;
        private MaterialButton _buttonSend;
        private ImageView _imageviewCheck;
        private TextView _textviewError;
        private LinearLayout _containerCheck;

        /// <summary>
        /// The title string is resolved when the instance is created, so it is stored as plain text
        /// in the arguments.
        /// </summary>
        public static FeedbackDialog CreateInstance()
        {
            var dialog = new FeedbackDialog();
            var bundle = new Bundle();
            bundle.PutInt("Layout", Resource.Layout.dialog_feedback);
            bundle.PutInt("Icon", Resource.Drawable.icon_report);
            bundle.PutString("Title", App.GetResources().GetString(Resource.String.dialog_feedback_header_feedback));
            dialog.Arguments = bundle;
            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.layout_scrollview);
            // The content container is hidden while the views are wired and is shown again at the
            // end of OnViewCreated.
            HideContentContainer(false);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            view.FindViewById<View>(Resource.Id.layout_divider).SetTitleDivider("Note");
            view.FindViewById<TextView>(Resource.Id.dialog_link_email_label).ToFont();
            view.FindViewById<TextView>(Resource.Id.dialog_link_email_value).ToFont();
            _containerCheck = view.FindViewById<LinearLayout>(Resource.Id.button_copy_email_container);
            _textviewError = view.FindViewById<TextView>(Resource.Id.dialog_feedback_error).ToFont();
            _edittextName = view.FindViewById<EditText>(Resource.Id.dialog_feedback_edittext_name).ToFont();
            _edittextFeedback = view.FindViewById<EditText>(Resource.Id.dialog_feedback_edittext_feedback).ToFont();
            _buttonCopyEmail = view.FindViewById<View>(Resource.Id.dialog_link_email_button_copy);
            _buttonSend = view.FindViewById<MaterialButton>(Resource.Id.dialog_edittext_button_confirm).ToFont();
            _imageviewCheck = view.FindViewById<ImageView>(Resource.Id.dialog_link_email_done);

            _edittextName.TextChanged += EdittextName_OnTextChanged;
            _edittextFeedback.TextChanged += EdittextFeedback_OnTextChanged;
            _buttonCopyEmail.Click += ButtonCopyEmail_OnClick;
            _buttonSend.Click += ButtonSend_OnClick;
            // Sets the send button's state once up front, since no TextChanged event fires until
            // the user types.
            UpdateView();
            ShowContentContainer(true);
        }

        private void UpdateView()
        {
            // For example, a name with an empty message keeps Send disabled until the message gets
            // at least one character.
            _buttonSend.Enabled = !_edittextName.Text.IsEmpty() && !_edittextFeedback.Text.IsEmpty();
        }

        private void EdittextName_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateView();
        }

        private void EdittextFeedback_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateView();
        }

        private void ButtonCopyEmail_OnClick(object sender, System.EventArgs e)
        {
            // A visible check mark means the address was already copied while this sheet has been
            // open, so later taps do nothing.
            if (_imageviewCheck.Visibility != ViewStates.Gone)
                return;

            App.CopyToClipboard("Feedback Email", Resources.GetString(Resource.String.support_email));
            ShowCopyCheck();
        }

        /// <summary>
        /// Any exception while building or starting the chooser is logged and shown as an inline
        /// error, and the sheet stays open so the text is not lost. ActivityNotFoundException is
        /// caught first because it is more specific and gets its own message.
        /// </summary>
        private void ButtonSend_OnClick(object sender, System.EventArgs e)
        {
            try
            {
                _buttonSend.HapticFeedback();
                PrefManager.StoreString(Key.Username, _edittextName.Text);
                // The message is also put on the clipboard, so it is still available if the mail
                // app drops the body extra.
                App.CopyToClipboard("Feedback Message", _edittextFeedback.Text);

                Intent emailIntent = new Intent(Intent.ActionSendto);
                emailIntent.SetType("text/plain");
                emailIntent.PutExtra(Intent.ExtraEmail, new string[] { Resources.GetString(Resource.String.support_email) });
                emailIntent.PutExtra(Intent.ExtraSubject, Resources.GetString(Resource.String.dialog_feedback_email_subject, "(" + _edittextName.Text + ")"));
                emailIntent.PutExtra(Intent.ExtraText, _edittextFeedback.Text);
                // The data URI comes from a string resource and, together with ActionSendto,
                // decides which apps the chooser offers.
                emailIntent.SetData(Android.Net.Uri.Parse(Resources.GetString(Resource.String.feedback_email_provider_type)));
                StartActivity(Intent.CreateChooser(emailIntent, Resources.GetString(Resource.String.email_provider_label)));

                HideError();
                // HideError clears any earlier failure before the sheet closes.
                InvokeOnExit();
            }
            catch (ActivityNotFoundException ex)
            {
                ExceptionManager.HandleException<FeedbackDialog>(nameof(ButtonSend_OnClick), ex);
                ShowError(Resources.GetString(Resource.String.feedback_email_provider_missing));
            }
            catch (System.Exception ex)
            {
                ExceptionManager.HandleException<FeedbackDialog>(nameof(ButtonSend_OnClick), ex);
                ShowError(Resources.GetString(Resource.String.feedback_error_happened));
            }
        }

        /// <summary>
        /// Animates the check mark into view; the guard keeps repeat calls from starting new
        /// transitions.
        /// </summary>
        private void ShowCopyCheck()
        {
            if (_imageviewCheck.Visibility != ViewStates.Gone)
                return;

            AndroidX.Transitions.TransitionManager.BeginDelayedTransition(_containerCheck, TransitionFactory.AutoTransition());
            _imageviewCheck.SetVisible(true);
        }

        /// <summary>
        /// Only runs while the error text is hidden, so a second error keeps the first message on
        /// screen until HideError runs.
        /// </summary>
        private void ShowError(string error)
        {
            if (_textviewError.Visibility != ViewStates.Gone)
                return;

            AndroidX.Transitions.TransitionManager.BeginDelayedTransition(ContentContainer, TransitionFactory.AutoTransition());
            _textviewError.SetText(error).SetVisible(true);
        }

        /// <summary>
        /// Runs only while the error is visible, so a successful send with no earlier error starts
        /// no transition.
        /// </summary>
        private void HideError()
        {
            if (_textviewError.Visibility != ViewStates.Visible)
                return;

            AndroidX.Transitions.TransitionManager.BeginDelayedTransition(ContentContainer, TransitionFactory.AutoTransition());
            _textviewError.SetVisible(false);
        }

        /// <summary>
        /// Unsubscribes every handler attached in OnViewCreated before the base teardown.
        /// </summary>
        public override void OnDestroy()
        {
            _edittextName.TextChanged -= EdittextName_OnTextChanged;
            _edittextFeedback.TextChanged -= EdittextFeedback_OnTextChanged;
            _buttonCopyEmail.Click -= ButtonCopyEmail_OnClick;
            _buttonSend.Click -= ButtonSend_OnClick;
            base.OnDestroy();
        }
    }
}
