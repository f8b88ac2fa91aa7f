/*
 * Options sheet for the domain-drops screen, where the user picks a day and chooses how drops are
 * filtered. The day buttons only raise DayChanged with the chosen DayOfWeek. The radio group and
 * the three switches write into the DomainDropsFilter read from FileSystem, call Store, and raise
 * FilterChanged, so the owning screen reacts only through these two events. OnViewCreated seeds
 * every control from the stored filter before RegisterEvents attaches handlers, so the initial
 * Check and SetChecked calls reach no handler and cause no write. Handlers are removed in
 * OnDestroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Views.Dialogs.Abstract;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.SwitchMaterial;

namespace GenshinAssistant.Views.Dialogs.Options
{
    internal class DomainDropsOptionsDialog : BaseDialogHeaderBottomSheet
    {
        /// <summary>
        /// DayChanged carries the picked day, while FilterChanged carries nothing and listeners are
        /// left to read the filter themselves.
        /// </summary>
        public event Action<DayOfWeek> DayChanged;
        public event Action FilterChanged;

        public static DomainDropsOptionsDialog CreateInstance()
        {
            var dialog = new DomainDropsOptionsDialog();

            var bundle = new Bundle();
            bundle.PutInt("Layout", Resource.Layout.dialog_options_domain_drops);
            bundle.PutInt("Icon", Resource.Drawable.ic_settings);
            bundle.PutString("Title", "Options");

            dialog.Arguments = bundle;

            return dialog;
        }

        /// <summary>
        /// The handlers change this instance in place and call Store after each change to persist
        /// it.
        /// </summary>
        private DomainDropsFilter _filter;

        private RadioGroup _radioGroupDropsFilter;
        private TextView _textviewFilterInfo;

        private List<View> _daysOfWeekGroup;
        private List<View> _switchButtonGroup;
        private List<SwitchMaterial> _switchGroup;

        /// <summary>
        /// The sheet opens fully expanded rather than peeking.
        /// </summary>
        protected override int GetBottomSheetBehaviour()
        {
            return BottomSheetBehavior.StateExpanded;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _filter = FileSystem.DomainDropsFilter;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            this.SetContentView(view, Resource.Id.container_options);

            this.HideContentContainer(false);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            view.FindViewById<View>(Resource.Id.divider).SetTitleDivider("Change Day");
            view.FindViewById<View>(Resource.Id.divider_filter).SetTitleDivider("Filter");

            // The first entry is the "today" button, whose id has no arm of its own in
            // ButtonDay_OnClick and so takes the server-day default.
            _daysOfWeekGroup = new List<View>
            {
                view.FindViewById<View>(Resource.Id.button_today),
                view.FindViewById<View>(Resource.Id.button_monday),
                view.FindViewById<View>(Resource.Id.button_tuesday),
                view.FindViewById<View>(Resource.Id.button_wednesday),
                view.FindViewById<View>(Resource.Id.button_thursday),
                view.FindViewById<View>(Resource.Id.button_friday),
                view.FindViewById<View>(Resource.Id.button_saturday),
                view.FindViewById<View>(Resource.Id.button_sunday),
            };

            _radioGroupDropsFilter = view.FindViewById<RadioGroup>(Resource.Id.radio_group_drops_filter);

            // Party takes priority over inventory if both flags are set, and with neither set the
            // "none" button is checked; the NoFilter flag is not read here.
            if (_filter.PartyFilter)
                _radioGroupDropsFilter.Check(Resource.Id.button_filter_by_party);
            else
            if (_filter.InventoryFilter)
                _radioGroupDropsFilter.Check(Resource.Id.button_filter_by_inventory);
            else
                _radioGroupDropsFilter.Check(Resource.Id.button_filter_by_none);

            _textviewFilterInfo = view.FindViewById<TextView>(Resource.Id.textview_filter_info).ToFont();

            _switchButtonGroup = new List<View>()
            {
                view.FindViewById<View>(Resource.Id.button_toggle_switch_talents),
                view.FindViewById<View>(Resource.Id.button_toggle_switch_weapons),
                view.FindViewById<View>(Resource.Id.button_toggle_switch_traveler)
            };

            // SetChecked here returns a SwitchMaterial, so each switch is seeded from the filter
            // and collected in one expression.
            _switchGroup = new List<SwitchMaterial>()
            {
                view.FindViewById<SwitchMaterial>(Resource.Id.switch_talents).SetChecked(_filter.TalentDomains),
                view.FindViewById<SwitchMaterial>(Resource.Id.switch_weapons).SetChecked(_filter.WeaponDomains),
                view.FindViewById<SwitchMaterial>(Resource.Id.switch_traveler).SetChecked(_filter.ShowTraveler),
            };


            // UpdateView reads the radio group's checked id, so it has to run after the Check
            // calls above.
            UpdateView();

            this.ShowContentContainer(true);
            RegisterEvents();
        }

        private void RegisterEvents()
        {
            // Null entries are skipped, so a layout that lacks one of these views does not throw
            // here.
            _daysOfWeekGroup.ForEach((x) => { if (x != null) x.Click += ButtonDay_OnClick; });
            _switchButtonGroup.ForEach((x) => { if (x != null) x.Click += SwitchButton_OnClick; });

            _switchGroup.ForEach((x) => { if (x != null) x.CheckedChange += Switch_OnCheckChange; });

            _radioGroupDropsFilter.CheckedChange += RadioGroupDropsFilter_OnCheckedChange;
        }

        private void UnregisterEvents()
        {
            _daysOfWeekGroup.ForEach((x) => { if (x != null) x.Click -= ButtonDay_OnClick; });
            _switchButtonGroup.ForEach((x) => { if (x != null) x.Click -= SwitchButton_OnClick; });

            _switchGroup.ForEach((x) => { if (x != null) x.CheckedChange -= Switch_OnCheckChange; });

            _radioGroupDropsFilter.CheckedChange -= RadioGroupDropsFilter_OnCheckedChange;
        }

        private void UpdateView()
        {
            // A checked id outside these three cases leaves the info text unchanged.
            switch (_radioGroupDropsFilter.CheckedRadioButtonId)
            {
                case Resource.Id.button_filter_by_none:
                    _textviewFilterInfo.SetText("Showing all relevant Characters & Weapons.");
                    break;

                case Resource.Id.button_filter_by_inventory:
                    _textviewFilterInfo.SetText("Showing Characters & Weapons that are registered in the Inventory.");
                    break;

                case Resource.Id.button_filter_by_party:
                    _textviewFilterInfo.SetText("Showing Characters & Weapons that exist in the currently selected Party Preset.");
                    break;
            }
        }

        private async void ButtonDay_OnClick(object sender, EventArgs e)
        {
            if (sender is View view)
            {
                view.HapticFeedback();

                // The "today" button and any unlisted id take the server time shifted back four
                // hours, so the day rolls over at 04:00 server time: 03:00 on a Tuesday becomes
                // 23:00 Monday, which gives Monday.
                var day = view.Id switch
                {
                    Resource.Id.button_monday => DayOfWeek.Monday,
                    Resource.Id.button_tuesday => DayOfWeek.Tuesday,
                    Resource.Id.button_wednesday => DayOfWeek.Wednesday,
                    Resource.Id.button_thursday => DayOfWeek.Thursday,
                    Resource.Id.button_friday => DayOfWeek.Friday,
                    Resource.Id.button_saturday => DayOfWeek.Saturday,
                    Resource.Id.button_sunday => DayOfWeek.Sunday,
                    _ => Server.ServerTime.AddHours(-4).DayOfWeek
                };

                // The handler returns to the caller at this await, and DayChanged is raised 200 ms
                // later.
                await Task.Delay(200);

                DayChanged?.Invoke(day);
            }
        }

        private void RadioGroupDropsFilter_OnCheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            if (sender is View view)
            {
                view.HapticFeedback();

                // Each case leaves exactly one of the three flags true, which keeps the filter
                // consistent with the single checked radio button.
                switch (e.CheckedId)
                {
                    case Resource.Id.button_filter_by_none:
                        _filter.NoFilter = true;
                        _filter.PartyFilter = false;
                        _filter.InventoryFilter = false;
                        break;

                    case Resource.Id.button_filter_by_inventory:
                        _filter.NoFilter = false;
                        _filter.PartyFilter = false;
                        _filter.InventoryFilter = true;
                        break;

                    case Resource.Id.button_filter_by_party:
                        _filter.NoFilter = false;
                        _filter.PartyFilter = true;
                        _filter.InventoryFilter = false;
                        break;
                }

                // The choice is persisted before listeners are told, so anything they read from
                // storage already holds the new value.
                _filter.Store();

                FilterChanged?.Invoke();
                UpdateView();
            }
        }

        private void SwitchButton_OnClick(object sender, EventArgs e)
        {
            if (sender is View view)
            {
                view.HapticFeedback();

                switch (view.Id)
                {
                    // Tapping the row only toggles its switch, and the switch's CheckedChange then
                    // runs Switch_OnCheckChange, which performs the filter update and store.
                    case Resource.Id.button_toggle_switch_talents: _switchGroup.FirstOrDefault(x => x.Id == Resource.Id.switch_talents)?.Toggle(); break;
                    case Resource.Id.button_toggle_switch_weapons: _switchGroup.FirstOrDefault(x => x.Id == Resource.Id.switch_weapons)?.Toggle(); break;
                    case Resource.Id.button_toggle_switch_traveler: _switchGroup.FirstOrDefault(x => x.Id == Resource.Id.switch_traveler)?.Toggle(); break;
                }
            }


        }

        private void Switch_OnCheckChange(object sender, SwitchMaterial.CheckedChangeEventArgs e)
        {
            if (sender is View view)
            {
                view.HapticFeedback();

                switch (view.Id)
                {
                    case Resource.Id.switch_talents:
                        _filter.TalentDomains = e.IsChecked;
                        break;

                    case Resource.Id.switch_weapons:
                        _filter.WeaponDomains = e.IsChecked;
                        break;

                    case Resource.Id.switch_traveler:
                        _filter.ShowTraveler = e.IsChecked;
                        break;
                }

                // Every switch change is stored at once, without waiting for the sheet to close.
                _filter.Store();

                FilterChanged?.Invoke();
            }
        }

        /// <summary>
        /// Handlers are removed here rather than in OnDestroyView, using the views found during the
        /// last OnViewCreated.
        /// </summary>
        public override void OnDestroy()
        {
            UnregisterEvents();
            base.OnDestroy();
        }
    }
}
