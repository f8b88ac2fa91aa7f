/*
 * Lets the user register one wish for a given banner type and records it with PityTracker.
 * CreateInstance stores the banner type in the arguments bundle, OnCreate reads it back, and
 * OnViewCreated builds a WishView over the inflated layout and hooks the register button. On a
 * tap, the rarity and featured flag are read from the WishView, the wish is added, Register is
 * raised and InvokeOnExit runs. OnDestroyView stops the WishView and unhooks the button.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Banners;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Views.Wrappers;
using Google.Android.Material.Button;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class WishDialog : BaseDialogHeaderBottomSheet
    {
        private TypeOfBanner _typeOfBanner;
        private WishView _wishView;
        private MaterialButton _buttonRegister;

        public event Action Register;

        public static WishDialog CreateInstance(TypeOfBanner typeOfBanner)
        {
            var bundle = new Bundle().PutDialogInfo(Resource.Layout.dialog_wish, "Register Wish", 0);
            bundle.PutEnum("Type Of Banner", typeOfBanner);

            var dialog = new WishDialog();
            dialog.Arguments = bundle;
            return dialog;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Uses the same key string as CreateInstance, so the two must change together.
            _typeOfBanner = Arguments.GetEnum<TypeOfBanner>("Type Of Banner");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.container_wish);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _wishView = new WishView(Context, view, Resources.GetString(Resource.String.button_history_wish_text, "1"), _typeOfBanner);
            _buttonRegister = view.FindViewById<MaterialButton>(Resource.Id.button_register).ToFont();

            _wishView.OnStart();
            _buttonRegister.Click += ButtonRegister_OnClick;
        }

        private void ButtonRegister_OnClick(object sender, EventArgs e)
        {
            _buttonRegister.HapticFeedback();

            // The single wish is wrapped in a list to fit AddWishes. Register is raised only after
            // AddWishes returns, so its handlers run after the wish has been handed over.
            PityTracker.AddWishes(_typeOfBanner, new List<Wish> { new Wish { Rarity = _wishView.GetRarity(), Featured = _wishView.IsBanner() } });
            Register?.Invoke();

            InvokeOnExit();
        }

        public override void OnDestroyView()
        {
            _wishView.OnStop();
            _buttonRegister.Click -= ButtonRegister_OnClick;
            base.OnDestroyView();
        }
    }
}
