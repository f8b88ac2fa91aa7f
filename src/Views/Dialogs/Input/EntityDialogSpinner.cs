/*
 * Shows a bottom-sheet dialog in which the user picks one entity from a spinner, and reports the
 * choice through the Confirm event. CreateInstance puts the layout, title, icon and hint into the
 * fragment's arguments, but keeps the entity list and the preselected entity only in fields. A
 * dialog created any other way, such as one Android recreates with the default constructor,
 * therefore finds no list in OnViewCreated and dismisses itself. Confirming passes the entity at
 * the spinner's position to Confirm, then calls InvokeOnExit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Adapters.Spinners;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Extensions;
using GenshinAssistant.Views.Dialogs.Abstract;
using Google.Android.Material.Button;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class EntityDialogSpinner<T> : BaseDialogHeaderBottomSheet where T : GIEntity
    {
        private List<T> _entities;
        private T _selected;
        private Spinner _spinner;
        private MaterialButton _buttonConfirm;

        public event Action<T> Confirm;

        public static EntityDialogSpinner<T> CreateInstance(int icon, string title, string hint, List<T> entities, T selected)
        {
            var bundle = new Bundle().PutDialogInfo(Resource.Layout.dialog_entity_spinner, title, icon);
            bundle.PutString("Subtitle", hint);

            var dialog = new EntityDialogSpinner<T>();
            dialog.Arguments = bundle;
            dialog._entities = entities;
            dialog._selected = selected;
            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.container_spinner);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _spinner = view.FindViewById<Spinner>(Resource.Id.spinner);
            _buttonConfirm = view.FindViewById<MaterialButton>(Resource.Id.button_confirm).ToFont();

            if (_entities == null)
            {
                Dismiss();
                return;
            }

            // Names are listed in the same order as _entities, so the spinner position indexes
            // straight back into that list on confirm.
            _spinner.Adapter = new SpinnerSimpleAdapter(Context, _entities.Select(x => x.Name).ToList(), x => true);
            // IndexOf gives -1 when the preselected entity is null or absent, and Math.Max turns
            // that into 0, so the first entity is shown.
            _spinner.SetSelection(Math.Max(_entities.IndexOf(_selected), 0));

            _buttonConfirm.Click += ButtonConfirm_OnClick;
        }

        private void ButtonConfirm_OnClick(object sender, EventArgs e)
        {
            _buttonConfirm.HapticFeedback();

            Confirm?.Invoke(_entities[_spinner.SelectedItemPosition]);

            InvokeOnExit();
        }

        public override void OnDestroyView()
        {
            // Detaches the handler added in OnViewCreated so the destroyed view no longer calls
            // into this dialog.
            _buttonConfirm.Click -= ButtonConfirm_OnClick;
            base.OnDestroyView();
        }
    }
}
