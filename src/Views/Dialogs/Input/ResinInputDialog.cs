/*
 * A resin-entry variant of the number-picker dialog that adds three shortcut buttons moving the
 * picker's value by +60, -20 or -30. PostViewCreated finds the buttons, and the base class's
 * additional-event hooks attach and detach one shared click handler. Each adjustment is kept
 * between 0 and ResinTracker.RESIN_CAP before it is written back to the picker.
 */
using System;

using Android.OS;
using Android.Views;
using Android.Widget;

using Google.Android.Material.Button;

using GenshinAssistant.Models;

using GenshinAssistant.Extensions;

using GenshinAssistant.Singletons;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class ResinInputDialog : NumberPickerDialog
    {
        private MaterialButton _buttonPlus60;
        private MaterialButton _buttonMinus20, _buttonMinus30;

        public static ResinInputDialog CreateInstance(int icon, string title, NumberValues values)
        {
            ResinInputDialog resinInputDialog = new ResinInputDialog();

            Bundle bundle = new Bundle();
            bundle.PutInt("Layout", Resource.Layout.dialog_input_resin_number_picker);
            bundle.PutInt("Icon", icon);
            bundle.PutString("Title", title);
            bundle.PutInt("Value", values.Value);
            bundle.PutInt("Max", values.Max);
            bundle.PutInt("Min", values.Min);
            resinInputDialog.Arguments = bundle;

            return resinInputDialog;
        }

        public override void PostViewCreated(View view)
        {
            _buttonPlus60 = view.FindViewById<MaterialButton>(Resource.Id.button_dialog_input_resin_plus_60);
            _buttonMinus20 = view.FindViewById<MaterialButton>(Resource.Id.button_dialog_input_resin_minus_20);
            _buttonMinus30 = view.FindViewById<MaterialButton>(Resource.Id.button_dialog_input_resin_minus_30);

            // Each button's icon is scaled to the icon_size dimension for both width and height.
            _buttonPlus60.SetBitmapResized(Resource.Drawable.icon_minus, App.GetDimension(Resource.Dimension.icon_size), App.GetDimension(Resource.Dimension.icon_size));
            _buttonMinus20.SetBitmapResized(Resource.Drawable.icon_minus, App.GetDimension(Resource.Dimension.icon_size), App.GetDimension(Resource.Dimension.icon_size));
            _buttonMinus30.SetBitmapResized(Resource.Drawable.icon_minus, App.GetDimension(Resource.Dimension.icon_size), App.GetDimension(Resource.Dimension.icon_size));
        }

        protected override void RegisterAdditionalEvents()
        {
            // All three buttons share one handler, which tells them apart by view id.
            _buttonPlus60.Click += ButtonAdjustResin_OnClick;
            _buttonMinus20.Click += ButtonAdjustResin_OnClick;
            _buttonMinus30.Click += ButtonAdjustResin_OnClick;
        }

        protected override void UnregisterAdditionalEvents()
        {
            _buttonPlus60.Click -= ButtonAdjustResin_OnClick;
            _buttonMinus20.Click -= ButtonAdjustResin_OnClick;
            _buttonMinus30.Click -= ButtonAdjustResin_OnClick;
        }

        private void ButtonAdjustResin_OnClick(object sender, EventArgs e)
        {
            // Click senders that are not views are ignored.
            if (sender is View view)
            {
                view.HapticFeedback();
                int value = _numberPicker.Value;
                // A sender with an unmatched id leaves the value unchanged, but the value is still
                // clamped and reported.
                switch (view.Id)
                {
                    case Resource.Id.button_dialog_input_resin_minus_20:
                        value -= 20;
                        break;
                    case Resource.Id.button_dialog_input_resin_minus_30:
                        value -= 30;
                        break;
                    case Resource.Id.button_dialog_input_resin_plus_60:
                        value += 60;
                        break;
                }

                // Clamping keeps the value within 0 to RESIN_CAP; for example, 15 minus 20 gives
                // -5, which is stored as 0, and any sum above RESIN_CAP is stored as RESIN_CAP.
                if (value < 0)
                    value = 0;
                if (value > ResinTracker.RESIN_CAP)
                    value = ResinTracker.RESIN_CAP;

                _numberPicker.Value = value;

                // Assigning Value in code does not fire the NumberPicker's change listener, so the
                // change is reported through InvokeValueChanged.
                InvokeValueChanged();
            }
        }
    }
}
