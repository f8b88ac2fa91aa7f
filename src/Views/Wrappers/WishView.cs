/*
 * Wraps a wish history filter: a labelled rarity spinner and a banner switch that is hidden for
 * the Standard banner. Changes to either control raise SelectionChanged once the handlers are
 * attached in OnStart. Selecting spinner position 0 disables the switch. GetRarity reads the
 * rarity from the first character of the selected text.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Extensions;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Views.Wrappers
{
    internal class WishView
    {
        private readonly AndroidX.AppCompat.Widget.AppCompatSpinner _spinner;
        private readonly Google.Android.Material.SwitchMaterial.SwitchMaterial _switch;
        private readonly Adapters.Spinners.SpinnerSimpleAdapter _adapter;

        public event Action SelectionChanged;

        public WishView(Context context, View view, string label, TypeOfBanner typeOfBanner)
        {
            view.FindViewById<TextView>(Resource.Id.textview_label).SetText(label).ToFont();
            _spinner = view.FindViewById<AndroidX.AppCompat.Widget.AppCompatSpinner>(Resource.Id.spinner);
            _switch = view.FindViewById<Google.Android.Material.SwitchMaterial.SwitchMaterial>(Resource.Id.switch_banner)
                .SetVisible(typeOfBanner != TypeOfBanner.Standard, ViewStates.Gone)
                .ToFont();

            // The string array fills the spinner, and the filter x => true keeps every entry.
            _adapter = new Adapters.Spinners.SpinnerSimpleAdapter(
                context,
                new List<string>(context.Resources.GetStringArray(Resource.Array.spinner_wish_history_rarities)),
                x => true);
            _spinner.Adapter = _adapter;
        }

        public void OnStart()
        {
            _spinner.ItemSelected += Spinner_ItemSelected;
            _switch.CheckedChange += Switch_OnCheckChanged;
        }

        public void OnStop()
        {
            _spinner.ItemSelected -= Spinner_ItemSelected;
            _switch.CheckedChange -= Switch_OnCheckChanged;
        }

        /// <summary>
        /// Only disables the switch at position 0, without unchecking it; UpdateView is the method
        /// that also unchecks it.
        /// </summary>
        private void Spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _switch.Enabled = e.Position != 0;
            SelectionChanged?.Invoke();
        }

        private void Switch_OnCheckChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            SelectionChanged?.Invoke();
        }

        public void UpdateView()
        {
            if (_spinner.SelectedItemPosition == 0)
            {
                _switch.Checked = false;
                _switch.SetEnabled(false);
            }
            else
            {
                _switch.SetEnabled(true);
            }
        }

        /// <summary>
        /// Returns -1 when nothing is selected or the text is empty. Otherwise the first character
        /// is parsed, so an item starting with "4" gives 4. If that character is not a digit,
        /// TryParse fails and sets the result to 0, so the -1 default is lost.
        /// </summary>
        public int GetRarity()
        {
            string selectedItem = _spinner.SelectedItem?.ToString();
            int result = -1;
            if (StringExtensions.IsEmpty(selectedItem))
            {
                return result;
            }

            int.TryParse(selectedItem[0].ToString(), out result);

            return result;
        }

        public bool IsBanner()
        {
            return _switch.Checked;
        }

        /// <summary>
        /// Unchecking the switch raises SelectionChanged if the handlers are attached and the
        /// switch was checked.
        /// </summary>
        public void ResetView()
        {
            _switch.Checked = false;
            _spinner.SetSelection(0);
        }
    }
}
