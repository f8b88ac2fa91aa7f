/*
 * Shows three element buttons in a dialog and reports the tapped one as an Element through
 * ChosenElement. The caller supplies the title to CreateInstance, and the layout and title travel
 * in the arguments bundle. OnViewCreated registers the dialog as click listener on the Anemo, Geo
 * and Electro buttons, and OnDestroyView removes those listeners before the base teardown.
 */
using System;
using Android.OS;
using Android.Views;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Dialogs.Abstract;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class TravelerVisionDialog : BaseDialogHeaderBottomSheet, View.IOnClickListener
    {
        private View _buttonAnemo, _buttonGeo, _buttonElectro;

        public event Action<Element> ChosenElement;

        public static TravelerVisionDialog CreateInstance(string title)
        {
            var dialog = new TravelerVisionDialog();
            dialog.Arguments = new Bundle().PutDialogInfo(Resource.Layout.dialog_traveler_vision, title, 0);
            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.container_visions);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _buttonAnemo = view.FindViewById<View>(Resource.Id.button_anemo);
            _buttonGeo = view.FindViewById<View>(Resource.Id.button_geo);
            _buttonElectro = view.FindViewById<View>(Resource.Id.button_electro);

            // The dialog is the single listener for all three buttons, and OnClick tells them
            // apart by view id.
            _buttonAnemo.SetOnClickListener(this);
            _buttonGeo.SetOnClickListener(this);
            _buttonElectro.SetOnClickListener(this);
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();

            // Each button id maps to one element. An id outside the three cases raises nothing,
            // unlike the gender dialog's two-way test, which sends every non-male id to Female.
            switch (view.Id)
            {
                case Resource.Id.button_anemo:
                    ChosenElement?.Invoke(Element.Anemo);
                    break;
                case Resource.Id.button_geo:
                    ChosenElement?.Invoke(Element.Geo);
                    break;
                case Resource.Id.button_electro:
                    ChosenElement?.Invoke(Element.Electro);
                    break;
            }
        }

        public override void OnDestroyView()
        {
            _buttonAnemo.SetOnClickListener(null);
            _buttonGeo.SetOnClickListener(null);
            _buttonElectro.SetOnClickListener(null);
            base.OnDestroyView();
        }
    }
}
