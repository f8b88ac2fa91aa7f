/*
 * Shows a bottom-sheet dialog for entering either free text or a whole number, and reports the
 * entry through ConfirmText or ConfirmValue. The factories store every setting in the fragment's
 * arguments, and OnCreate copies those settings into fields. OnViewCreated fills the field, wires
 * its events and sets the confirm button's initial state. UpdateView runs on each edit.
 */
using System;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Dialogs.Abstract;
using Google.Android.Material.Button;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class InputDialog : BaseDialogHeaderBottomSheet
    {
        private EditText _edittextInput;
        private MaterialButton _buttonConfirm;
        private int _maxLength;
        private bool _isNumber;
        private int _max;

        public event Action<string> ConfirmText;
        public event Action<int> ConfirmValue;

        public static InputDialog CreateInstance(string title, string text, string hint, int maxLength)
        {
            var dialog = new InputDialog();
            var arguments = new Bundle();
            arguments.PutInt("Layout", Resource.Layout.dialog_input);
            arguments.PutString("Title", title);
            arguments.PutString("Text", text);
            arguments.PutString("Hint", hint);
            arguments.PutInt("Max Length", maxLength);
            dialog.Arguments = arguments;
            return dialog;
        }

        public static InputDialog CreateInstance(string title, int value, string hint, int max = int.MaxValue)
        {
            // The value becomes the initial text, and the length limit is the digit count of max:
            // max 999 gives "999" and a limit of 3, while the default int.MaxValue gives 10.
            var dialog = CreateInstance(title, $"{value}", hint, $"{max}".Length);
            dialog.Arguments.PutBoolean("Number", true);
            dialog.Arguments.PutInt("Max", max);
            return dialog;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Bundle getters yield 0 or false for keys a text dialog never set, so Number is false
            // there, and Max is only read in number mode.
            _maxLength = Arguments.GetInt("Max Length");
            _isNumber = Arguments.GetBoolean("Number");
            _max = Arguments.GetInt("Max");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.container_input);
            HideContentContainer(false);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _edittextInput = view.FindViewById<EditText>(Resource.Id.edittext_input).ToFont();
            _buttonConfirm = view.FindViewById<MaterialButton>(Resource.Id.button_confirm).ToFont();

            _edittextInput.Hint = Arguments.GetString("Hint");
            _edittextInput.Text = Arguments.GetString("Text");

            _edittextInput.TextChanged += EdittextInput_OnTextChanged;
            _buttonConfirm.Click += ButtonConfirm_OnClick;
            // The handler was attached after the initial text was set, so this explicit call is
            // what gives the button its state for that text.
            UpdateView();
            ShowContentContainer(true);
        }

        private void UpdateView()
        {
            // In number mode the text must parse as an int no greater than max: with max 100, "42"
            // enables the button, while "150", "abc" or empty text disable it. In text mode only
            // the length is checked, and null text counts as 0.
            _buttonConfirm.Enabled = _isNumber
                ? int.TryParse(_edittextInput.Text, out var value) && value <= _max
                : (_edittextInput.Text?.Length ?? 0) <= _maxLength;
        }

        private void EdittextInput_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateView();
        }

        private void ButtonConfirm_OnClick(object sender, EventArgs e)
        {
            _buttonConfirm.HapticFeedback();

            // The button is enabled only while UpdateView's TryParse succeeds, so Parse receives
            // text that already parsed.
            if (_isNumber)
                ConfirmValue?.Invoke(int.Parse(_edittextInput.Text));
            else
                ConfirmText?.Invoke(_edittextInput.Text);

            InvokeOnExit();
        }

        public override void OnDestroyView()
        {
            _edittextInput.TextChanged -= EdittextInput_OnTextChanged;
            _buttonConfirm.Click -= ButtonConfirm_OnClick;
            base.OnDestroyView();
        }
    }
}
