/*
 * Dialog that shows a titled list of tappable options built from label and icon pairs, and raises
 * ItemClick with the label of the tapped row. CreateInstance writes the pairs into the arguments
 * bundle with PutKeyValuePairs, and OnCreate reads them back. OnViewCreated inflates one row per
 * pair and maps each row view to its label, so the single OnClick can work out which row was
 * tapped.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Dialogs.Abstract;
using Google.Android.Material.Button;

namespace GenshinAssistant.Views.Dialogs.Options
{
    internal class OptionsDialog : BaseDialogFragment, View.IOnClickListener
    {
        public event Action<string> ItemClick;

        public static OptionsDialog CreateInstance(string title, int icon, List<KeyValuePair<string, int>> kvps)
        {
            var dialog = new OptionsDialog();

            var bundle = new Bundle();

            bundle.PutString("Title", title);
            bundle.PutInt("Icon", icon);

            bundle.PutKeyValuePairs(kvps);

            dialog.Arguments = bundle;

            return dialog;
        }

        /// <summary>
        /// Keyed by row view, not by label, so two options with the same label still get separate
        /// rows.
        /// </summary>
        private Dictionary<View, string> _buttons;
        private List<KeyValuePair<string, int>> _kvps;

        private ViewGroup _container;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _buttons = new Dictionary<View, string>();

            _kvps = Arguments.GetKeyValuePairs();

            // Cancelable lets the user dismiss the dialog with back or a tap outside it without
            // choosing anything.
            this.Cancelable = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.dialog_options, container, false);

            _container = view.FindViewById<ViewGroup>(Resource.Id.container);

            this.SetContentView(view, _container.Id);

            var title = Arguments.GetString("Title");
            var icon = Arguments.GetInt("Icon");

            // With no title in the arguments the header falls back to "Options".
            view.FindViewById<TextView>(Resource.Id.textview_header_title).SetText(title ?? "Options").ToFont();
            view.FindViewById<ImageView>(Resource.Id.icon).SetImageResized(icon, Resource.Dimension.list_item_icon_size);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            CreateButtons();
            RegisterEvents();
        }

        private void CreateButtons()
        {
            foreach (var kvp in _kvps)
            {
                var view = LayoutInflater.Inflate<View>(Resource.Layout.item_option, _container);

                view.FindViewById<TextView>(Resource.Id.textview_title).SetText(kvp.Key).ToFont();
                view.FindViewById<ImageView>(Resource.Id.icon).SetImageResized(kvp.Value, Resource.Dimension.list_item_icon_size);

                _buttons.Add(view, kvp.Key);

                _container.AddView(view);
            }

            // Only a list of exactly two options gets 20 margin on the left and right of each row.
            if (_buttons.Count == 2)
            {
                foreach (var button in _buttons)
                {
                    button.Key.SetMargin(20, 0, 20, 0);
                }
            }
        }

        private void RegisterEvents()
        {
            _buttons.SetOnClickListener(this);
        }

        private void UnregisterEvents()
        {
            _buttons.SetOnClickListener(null);
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();

            // Views not found in the map raise nothing.
            if (_buttons.TryGetValue(view, out var title))
            {
                ItemClick?.Invoke(title);
            }
        }

        public override void OnDestroyView()
        {
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
