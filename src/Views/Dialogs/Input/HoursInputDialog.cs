/*
 * A bottom-sheet dialog with two number pickers for a tracker's current and target values, both
 * bounded by the same Min and Max. CreateInstance packs the icon, title, values and target into
 * Arguments, and OnCreate unpacks them. OnViewCreated then sets up the pickers and wires the
 * listeners. Each picker's change handler enables the confirm button only while current does not
 * exceed target. A confirm click raises Confirm with both picker values.
 */
using System;

using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using Google.Android.Material.BottomSheet;
using Google.Android.Material.Button;

using GenshinAssistant.Models;

using GenshinAssistant.Extensions;

using GenshinAssistant.Views.Dialogs.Abstract;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class TrackerNumberPickerDialog : BaseDialogHeaderBottomSheet, View.IOnClickListener
    {
        /// <summary>
        /// Raised with the current value first and the target value second.
        /// </summary>
        public event Action<int, int> Confirm;

        private NumberPicker _numberPickerCurrent, _numberPickerTarget;
        private MaterialButton _buttonConfirm;

        private NumberValues _values;
        private int _target;

        public static TrackerNumberPickerDialog CreateInstance(int icon, int iconTint, string title, NumberValues values, int target)
        {
            TrackerNumberPickerDialog numberPickerDialog = new TrackerNumberPickerDialog();

            Bundle bundle = new Bundle();
            bundle.PutInt("Layout", Resource.Layout.dialog_input_tracker_numberpicker);
            bundle.PutInt("Icon", icon);
            bundle.PutInt("Icon Tint", iconTint);
            bundle.PutString("Title", title);
            bundle.PutInt("Value", values.Value);
            bundle.PutInt("Max", values.Max);
            bundle.PutInt("Min", values.Min);
            bundle.PutInt("Target", target);
            numberPickerDialog.Arguments = bundle;

            return numberPickerDialog;
        }

        /// <summary>
        /// Opens the sheet fully expanded rather than peeking.
        /// </summary>
        protected override int GetBottomSheetBehaviour()
        {
            return BottomSheetBehavior.StateExpanded;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _values = new NumberValues()
            {
                Value = Arguments.GetInt("Value"),
                Max = Arguments.GetInt("Max"),
                Min = Arguments.GetInt("Min")
            };
            // Falls back to Max when the bundle has no "Target" key; CreateInstance always writes
            // one, so the default applies only to bundles built elsewhere.
            _target = Arguments.GetInt("Target", _values.Max);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.content_dialog_input_tracker_numberpicker);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Both pickers share one range, so the target picker offers the same values as the
            // current picker.
            _numberPickerCurrent = view.FindViewById<NumberPicker>(Resource.Id.numberpicker_tracker_current).SetMinMax(_values.Min, _values.Max);
            _numberPickerTarget = view.FindViewById<NumberPicker>(Resource.Id.numberpicker_tracker_target).SetMinMax(_values.Min, _values.Max);

            _numberPickerCurrent.Value = _values.Value;
            _numberPickerTarget.Value = _target;

            _buttonConfirm = view.FindViewById<MaterialButton>(Resource.Id.button_tracker_active_edit_progress).ToFont();

            RegisterEvents();
        }

        private void RegisterEvents()
        {
            _buttonConfirm.SetOnClickListener(this);
            _numberPickerCurrent.ValueChanged += NumberPickerCurrent_OnValueChanged;
            _numberPickerTarget.ValueChanged += NumberPickerTarget_OnValueChanged;
        }

        private void UnregisterEvents()
        {
            _buttonConfirm.SetOnClickListener(null);
            _numberPickerCurrent.ValueChanged -= NumberPickerCurrent_OnValueChanged;
            _numberPickerTarget.ValueChanged -= NumberPickerTarget_OnValueChanged;
        }

        private void NumberPickerCurrent_OnValueChanged(object sender, NumberPicker.ValueChangeEventArgs e)
        {
            int value = e.NewVal;
            // Each handler compares its new value against the other picker. With target 5, moving
            // current to 6 disables confirm, and moving it back to 5 enables it again.
            _buttonConfirm.SetEnabled(value <= _numberPickerTarget.Value);
        }

        private void NumberPickerTarget_OnValueChanged(object sender, NumberPicker.ValueChangeEventArgs e)
        {
            int value = e.NewVal;
            // This is the same check seen from the target side; for example, target 2 with current
            // 3 disables confirm.
            _buttonConfirm.SetEnabled(value >= _numberPickerCurrent.Value);
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            // The id check keeps any other view that shares this listener from raising Confirm.
            if (view.Id == _buttonConfirm.Id)
            {
                int current = _numberPickerCurrent.Value;
                int target = _numberPickerTarget.Value;

                // Nothing here closes the sheet; the subscriber decides what happens next.
                Confirm?.Invoke(current, target);
            }
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            UnregisterEvents();
        }
    }
}
