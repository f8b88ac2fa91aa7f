/*
 * Lets the user toggle which farming categories are included for one character, namely ascension,
 * weapon, talent, common materials and three artifact sets. The filter object comes from the
 * character, chosen by a feature string: "Party" or "Farming Guide". Each switch starts from the
 * filter's current value. Every toggle writes its new state straight onto that filter object and
 * then raises FilterChanged. The event carries no data, so listeners must look up whatever they
 * need themselves.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Views.Dialogs.Abstract;
using GenshinAssistant.Extensions;
using Google.Android.Material.SwitchMaterial;
using GenshinAssistant.Filters.Farming;

namespace GenshinAssistant.Views.Dialogs.Filters
{
    internal class EntityFilterDialog : BaseDialogHeaderBottomSheet
    {
        //Switch Views
        private SwitchMaterial _switchAscension;
        private SwitchMaterial _switchWeapon;
        private SwitchMaterial _switchTalent;
        private SwitchMaterial _switchCommon;
        private SwitchMaterial _switchArtifactSet_1;
        private SwitchMaterial _switchArtifactSet_2;
        private SwitchMaterial _switchArtifactSet_3;

        /// <summary>
        /// The filter that the switches edit in place. It is set once in OnCreate and read when the
        /// views are bound.
        /// </summary>
        private EntityFarmingFilter _filter;

        public event Action FilterChanged;

        /// <summary>
        /// The feature string selects the filter in OnCreate and must match one of the cases there
        /// exactly, or creation fails. The header icon is taken from the character, and the
        /// character itself is stored in Arguments through the PutCharacter extension.
        /// </summary>
        public static EntityFilterDialog CreateInstance(Character character, string feature)
        {
            var dialog = new EntityFilterDialog();
            var arguments = new Bundle();
            arguments.PutInt("Layout", Resource.Layout.layout_filters_entity_edit_buttondialog);
            arguments.PutString("Title", App.GetResources().GetString(Resource.String.dialog_entity_filter_title));
            arguments.PutInt("Icon", character.Icon);
            arguments.PutString("Feature", feature);
            arguments.PutCharacter(character);
            dialog.Arguments = arguments;
            return dialog;
        }

        #region Android Life Cycle
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var character = Arguments.GetCharacter();

            // The two recognised values pick different filter getters on the character. Any other
            // value, including null, throws ArgumentException while the fragment is being created.
            _filter = Arguments.GetString("Feature") switch
            {
                "Party" => character.GetPartyFarmingGuideFilter(),
                "Farming Guide" => character.GetCustomFarmingGuideFarmingFilter(),
                _ => throw new ArgumentException("Did not specify which Filter to use")
            };
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            SetContentView(view, Resource.Id.layout_farming_guide_filter);
            // The content is hidden here and shown only after every switch has been bound and
            // checked.
            HideContentContainer();

            return view;
        }


        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // All seven switches get their checked state before RegisterEvents runs. Because of
            // that, setting the initial values fires no handler and sends no spurious
            // FilterChanged.
            _switchAscension = view.FindViewById<SwitchMaterial>(Resource.Id.layout_farming_guide_filter_checkbox_enable_character_ascension).SetChecked(_filter.CharacterAscension).ToFont();
            _switchWeapon = view.FindViewById<SwitchMaterial>(Resource.Id.layout_farming_guide_filter_checkbox_enable_character_weapon).SetChecked(_filter.WeaponAscension).ToFont();
            _switchTalent = view.FindViewById<SwitchMaterial>(Resource.Id.layout_farming_guide_filter_checkbox_enable_character_talent).SetChecked(_filter.CharacterTalent).ToFont();
            _switchCommon = view.FindViewById<SwitchMaterial>(Resource.Id.layout_farming_guide_filter_checkbox_character_common_materials).SetChecked(_filter.CommonAscension).ToFont();
            _switchArtifactSet_1 = view.FindViewById<SwitchMaterial>(Resource.Id.layout_farming_guide_filter_checkbox_artifactset1).SetChecked(_filter.ArtifactSet_1).ToFont();
            _switchArtifactSet_2 = view.FindViewById<SwitchMaterial>(Resource.Id.layout_farming_guide_filter_checkbox_artifactset2).SetChecked(_filter.ArtifactSet_2).ToFont();
            _switchArtifactSet_3 = view.FindViewById<SwitchMaterial>(Resource.Id.layout_farming_guide_filter_checkbox_artifactset3).SetChecked(_filter.ArtifactSet_3).ToFont();

            // The handlers are attached only after all initial states are in place, for the reason
            // given above.
            RegisterEvents();
            ShowContentContainer();
        }
        #endregion

        #region Private Method Calls
        /// <summary>
        /// All seven switches share one handler, which tells them apart by view Id.
        /// </summary>
        private void RegisterEvents()
        {
            _switchAscension.CheckedChange += Checkbox_OnCheckedChanged;
            _switchWeapon.CheckedChange += Checkbox_OnCheckedChanged;
            _switchTalent.CheckedChange += Checkbox_OnCheckedChanged;
            _switchCommon.CheckedChange += Checkbox_OnCheckedChanged;
            _switchArtifactSet_1.CheckedChange += Checkbox_OnCheckedChanged;
            _switchArtifactSet_2.CheckedChange += Checkbox_OnCheckedChanged;
            _switchArtifactSet_3.CheckedChange += Checkbox_OnCheckedChanged;
        }
        private void UnregisterEvents()
        {
            _switchAscension.CheckedChange -= Checkbox_OnCheckedChanged;
            _switchWeapon.CheckedChange -= Checkbox_OnCheckedChanged;
            _switchTalent.CheckedChange -= Checkbox_OnCheckedChanged;
            _switchCommon.CheckedChange -= Checkbox_OnCheckedChanged;
            _switchArtifactSet_1.CheckedChange -= Checkbox_OnCheckedChanged;
            _switchArtifactSet_2.CheckedChange -= Checkbox_OnCheckedChanged;
            _switchArtifactSet_3.CheckedChange -= Checkbox_OnCheckedChanged;
        }
        #endregion

        #region Event Listeners
        /// <summary>
        /// The new value is read from the switch's Checked property rather than from the event
        /// args. The sender is cast with as and used without a null check.
        /// </summary>
        private void Checkbox_OnCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switchclicked = sender as SwitchMaterial;
            switchclicked.HapticFeedback();

            // Maps the switch's Id to the matching filter property. For example, turning off the
            // artifact set 2 switch sets _filter.ArtifactSet_2 to false and then raises
            // FilterChanged.
            switch (switchclicked.Id)
            {
                case Resource.Id.layout_farming_guide_filter_checkbox_enable_character_ascension:
                    _filter.CharacterAscension = switchclicked.Checked;
                    break;
                case Resource.Id.layout_farming_guide_filter_checkbox_enable_character_weapon:
                    _filter.WeaponAscension = switchclicked.Checked;
                    break;
                case Resource.Id.layout_farming_guide_filter_checkbox_enable_character_talent:
                    _filter.CharacterTalent = switchclicked.Checked;
                    break;
                case Resource.Id.layout_farming_guide_filter_checkbox_character_common_materials:
                    _filter.CommonAscension = switchclicked.Checked;
                    break;
                case Resource.Id.layout_farming_guide_filter_checkbox_artifactset1:
                    _filter.ArtifactSet_1 = switchclicked.Checked;
                    break;
                case Resource.Id.layout_farming_guide_filter_checkbox_artifactset2:
                    _filter.ArtifactSet_2 = switchclicked.Checked;
                    break;
                case Resource.Id.layout_farming_guide_filter_checkbox_artifactset3:
                    _filter.ArtifactSet_3 = switchclicked.Checked;
                    break;
                default:
                    // An Id outside the seven known switches returns early, so neither the filter
                    // nor FilterChanged is touched.
                    return;
            }

            // Raised only after a recognised switch has updated the filter, so listeners always
            // see the new value.
            FilterChanged?.Invoke();
        }
        #endregion

        #region Android Life Cycle
        /// <summary>
        /// The handlers are detached in OnDestroy, not OnDestroyView. They therefore stay attached
        /// to the switch objects until the fragment itself is destroyed.
        /// </summary>
        public override void OnDestroy()
        {
            UnregisterEvents();
            base.OnDestroy();
        }
        #endregion
    }
}
