/*
 * A dialog with two buttons, one per traveler gender, that reports a tap as a Gender through the
 * ChosenGender event; OnClick itself does not close the dialog. CreateInstance puts the layout and
 * title into the arguments bundle, OnCreateView passes the view to SetContentView with the genders
 * container, OnViewCreated finds and wires both buttons, and OnDestroyView unwires them.
 */
using System;
using Android.OS;
using Android.Views;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Dialogs.Abstract;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class TravelerGenderDialog : BaseDialogHeaderBottomSheet, View.IOnClickListener
    {
        private View _buttonMale, _buttonFemale;

        public event Action<Gender> ChosenGender;

        public static TravelerGenderDialog CreateInstance()
        {
            var dialog = new TravelerGenderDialog();
            dialog.Arguments = new Bundle().PutDialogInfo(Resource.Layout.dialog_traveler_gender, "Choose Traveler", 0);
            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.container_genders);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _buttonMale = view.FindViewById<View>(Resource.Id.button_male);
            _buttonFemale = view.FindViewById<View>(Resource.Id.button_female);

            _buttonMale.SetOnClickListener(this);
            _buttonFemale.SetOnClickListener(this);
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            // Any view other than the male button maps to Female, so a tap on button_female gives
            // Gender.Female. With no subscriber, the ?. drops the choice.
            ChosenGender?.Invoke(view.Id == Resource.Id.button_male ? Gender.Male : Gender.Female);
        }

        public override void OnDestroyView()
        {
            // Both buttons hold this dialog as their listener, and clearing them here ends that
            // link when the view is torn down.
            _buttonMale.SetOnClickListener(null);
            _buttonFemale.SetOnClickListener(null);
            base.OnDestroyView();
        }
    }
}
