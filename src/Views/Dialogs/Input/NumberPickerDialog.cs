/*
 * Shows a bottom sheet with a number picker bounded by a minimum and a maximum, an optional row of
 * ±10, ±100 and ±1000 buttons, and a confirm button. CreateInstance packs the starting value, the
 * range and the quick-adjust flag into fragment arguments, which OnCreate reads back into _values.
 * On view creation the content container starts hidden, the picker is configured, the quick-adjust
 * buttons are collected, the container fades in and listeners are attached; OnDestroyView detaches
 * them. Confirm reports the picked value only when it differs from the starting one; otherwise the
 * dialog raises Exit.
 */
using System.Collections.Generic;

using Google.Android.Material.BottomSheet;
using Google.Android.Material.Button;

using Android.OS;
using Android.Views;
using Android.Widget;

using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models;
using GenshinAssistant.Singletons;

using System;
using System.Linq;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class NumberPickerDialog : BaseDialogHeaderBottomSheet, View.IOnClickListener
    {
        protected NumberPicker _numberPicker;
        protected MaterialButton _buttonConfirm;
        private NumberValues _values;
        private List<MaterialButton> _quickAdjustButtonGroup;

        public event Action<int> Confirm;
        public event Action<int> ValueChanged;

        public static NumberPickerDialog CreateInstance(int icon, string title, string subtitle, NumberValues values, bool quickAdjust = false)
        {
            NumberPickerDialog instance = new NumberPickerDialog();

            // Values stored in the arguments Bundle are restored when Android recreates the
            // fragment; the Value, Max, Min and Quick Adjust Buttons keys are read back by
            // HandleArguments and PostViewCreated.
            Bundle bundle = new Bundle();
            bundle.PutInt("Layout", Resource.Layout.dialog_numberpicker);
            bundle.PutInt("Icon", icon);
            bundle.PutString("Title", title);
            bundle.PutString("Subtitle", subtitle);
            bundle.PutInt("Value", values.Value);
            bundle.PutInt("Max", values.Max);
            bundle.PutInt("Min", values.Min);
            bundle.PutBoolean("Quick Adjust Buttons", quickAdjust);

            instance.Arguments = bundle;

            return instance;
        }

        /// <summary>
        /// Opens the sheet fully expanded.
        /// </summary>
        protected override int GetBottomSheetBehaviour() => BottomSheetBehavior.StateExpanded;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            HandleArguments();
        }

        protected virtual void HandleArguments()
        {
            // Any missing key falls back to 0, so a dialog built without CreateInstance gets a
            // Value, Min and Max of 0.
            _values = new NumberValues()
            {
                Value = Arguments.GetInt("Value", 0),
                Max = Arguments.GetInt("Max", 0),
                Min = Arguments.GetInt("Min", 0)
            };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            // Must run before base.OnViewCreated, which subscribes to the exit button this call
            // looks up; container_action_holder becomes ContentContainer.
            SetContentView(view, Resource.Id.container_action_holder);

            // Start widget contents hidden
            HideContentContainer(false);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // Runs the base setup first, which applies the expanded sheet state and the exit
            // button handler.
            base.OnViewCreated(view, savedInstanceState);

            _numberPicker = view.FindViewById<NumberPicker>(Resource.Id.numberpicker);
            _buttonConfirm = view.FindViewById<MaterialButton>(Resource.Id.button_confirm).ToFont();

            SetupNumberPicker();

            // Must come before RegisterEvents, because RegisterAdditionalEvents uses the button
            // list built here; an override that skips base must also override the additional-event
            // methods.
            PostViewCreated(view);

            // Fades in the container that was hidden in OnCreateView, after the picker already
            // holds its starting value.
            ShowContentContainer(true);

            RegisterEvents();
        }

        public virtual void PostViewCreated(View view)
        {
            // All six buttons are collected, and later given listeners, even when the quick-adjust
            // row is hidden.
            _quickAdjustButtonGroup = new List<MaterialButton>()
            {
                view.FindViewById<MaterialButton>(Resource.Id.button_increase_tenX).ToFont(),
                view.FindViewById<MaterialButton>(Resource.Id.button_increase_hundredX).ToFont(),
                view.FindViewById<MaterialButton>(Resource.Id.button_increase_thousandX).ToFont(),

                view.FindViewById<MaterialButton>(Resource.Id.button_decrease_tenX).ToFont(),
                view.FindViewById<MaterialButton>(Resource.Id.button_decrease_hundredX).ToFont(),
                view.FindViewById<MaterialButton>(Resource.Id.button_decrease_thousandX).ToFont()
            };

            bool quickAdjust = Arguments.GetBoolean("Quick Adjust Buttons", false);

            // Hidden controls are Gone, so the row takes no space when the flag is false.
            view.FindViewById(Resource.Id.quick_adjust_controls).SetVisible(quickAdjust, ViewStates.Gone);
        }

        protected virtual void SetupNumberPicker()
        {
            // The range is set before Value, so the starting value is not clamped against the
            // picker's previous range.
            _numberPicker.SetMinMax(_values.Min, _values.Max);
            _numberPicker.Value = _values.Value;
        }

        protected virtual void RegisterEvents()
        {
            _numberPicker.ValueChanged += NumberPicker_OnValueChanged;
            _buttonConfirm.SetOnClickListener(this);

            RegisterAdditionalEvents();
        }

        protected virtual void UnregisterEvents()
        {
            // Mirrors RegisterEvents, so OnDestroyView leaves no listeners pointing at this
            // dialog.
            _numberPicker.ValueChanged -= NumberPicker_OnValueChanged;
            _buttonConfirm.SetOnClickListener(null);

            UnregisterAdditionalEvents();
        }

        protected virtual void RegisterAdditionalEvents()
        {
            // One click listener serves the confirm button and all quick-adjust buttons; OnClick
            // tells them apart by view id.
            _quickAdjustButtonGroup.SetOnClickListener(this);
        }

        protected virtual void UnregisterAdditionalEvents()
        {
            _quickAdjustButtonGroup.SetOnClickListener(null);
        }

        void NumberPicker_OnValueChanged(object sender, NumberPicker.ValueChangeEventArgs e)
        {
            (sender as View).HapticFeedback();

            // Forwards only picker-driven changes, since Android's NumberPicker does not report
            // changes made by setting Value in code.
            ValueChanged?.Invoke(e.NewVal);
        }

        /// <summary>
        /// Lets code that sets the picker's Value directly raise ValueChanged with the current
        /// value.
        /// </summary>
        protected void InvokeValueChanged()
        {
            ValueChanged?.Invoke(_numberPicker.Value);
        }

        public virtual void OnClick(View view)
        {
            view.HapticFeedback();

            int value;

            switch(view.Id)
            {
                case Resource.Id.button_confirm:

                    // If the value is unchanged, only Exit is raised; otherwise Confirm gets the
                    // new value, and this dialog does not close itself here.
                    if(_numberPicker.Value == _values.Value)
                        InvokeOnExit();
                    else
                        Confirm?.Invoke(_numberPicker.Value);

                    break;

                case Resource.Id.button_increase_tenX:

                    value = _numberPicker.Value + 10;
                    // Clamped to Max: with Value 45 and Max 50, 45 + 10 = 55 becomes 50.
                    _numberPicker.Value = value > _values.Max ? _values.Max : value;

                    break;

                case Resource.Id.button_increase_hundredX:

                    value = _numberPicker.Value + 100;
                    _numberPicker.Value = value > _values.Max ? _values.Max : value;

                    break;

                case Resource.Id.button_increase_thousandX:

                    value = _numberPicker.Value + 1000;
                    // Same clamp: with Max 500, a press from any value between 0 and 500 lands on
                    // 500.
                    _numberPicker.Value = value > _values.Max ? _values.Max : value;

                    break;

                case Resource.Id.button_decrease_tenX:

                    value = _numberPicker.Value - 10;
                    // Clamped to Min: with Value 5 and Min 0, 5 - 10 = -5 becomes 0.
                    _numberPicker.Value = value < _values.Min ? _values.Min : value;

                    break;

                case Resource.Id.button_decrease_hundredX:

                    value = _numberPicker.Value - 100;
                    // With Value 30 and Min 0, 30 - 100 = -70 becomes 0.
                    _numberPicker.Value = value < _values.Min ? _values.Min : value;

                    break;

                case Resource.Id.button_decrease_thousandX:

                    value = _numberPicker.Value - 1000;
                    _numberPicker.Value = value < _values.Min ? _values.Min : value;

                    break;
            }
        }

        public override void OnDestroyView()
        {
            // Detaches listeners before the base destroys the view.
            UnregisterEvents();

            base.OnDestroyView();
        }
    }
}
