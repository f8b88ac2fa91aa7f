/*
 * Reuses the number-picker dialog to choose one string from a list. The picker runs over the
 * indexes 0 to Length - 1 and displays the strings in their place. Confirm passes back the string
 * at the chosen index.
 */
using System;

using Android.OS;
using Android.Views;
using Android.Widget;

using GenshinAssistant.Extensions;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class TextPickerDialog : NumberPickerDialog
    {
        public event Action<string> Confirm;

        private string _selected;
        private string[] _values;

        public static TextPickerDialog CreateInstance(int icon, string title, string subtitle, string selected, string[] values)
        {
            TextPickerDialog dialog = new TextPickerDialog();

            Bundle bundle = new Bundle();
            bundle.PutInt("Layout", Resource.Layout.dialog_input_other_numberpicker);
            bundle.PutInt("Icon", icon);
            bundle.PutString("Title", title);
            bundle.PutString("Subtitle", subtitle);
            bundle.PutString("Selected", selected);
            bundle.PutStringArray("Value", values);
            dialog.Arguments = bundle;

            return dialog;
        }

        protected override void HandleArguments()
        {
            _values = Arguments.GetStringArray("Value");
            _selected = Arguments.GetString("Selected");
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
        }

        protected override void SetupNumberPicker()
        {
            _numberPicker.SetMinMax(0, _values.Length - 1);
            _numberPicker.SetDisplayedValues(_values);
            // Starts on the first entry equal to the selected string; for values {"A","B","C"} and
            // selected "B", the picker opens at index 1.
            _numberPicker.Value = Array.FindIndex(_values, x => x == _selected);
        }

        public override void OnClick(View view)
        {
            view.HapticFeedback();

            // Maps the picked index back to its string, so index 1 in the example above returns
            // "B".
            Confirm?.Invoke(_values[_numberPicker.Value]);
        }
    }
}
