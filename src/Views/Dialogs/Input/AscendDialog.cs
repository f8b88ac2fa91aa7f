/*
 * Shows the materials needed to raise an entity's ascension, or one of a Character's three
 * talents, by a single level, and lets the user pay that cost from the inventory. OnCreate reads
 * the entity, the material set and the level range from Arguments. OnViewCreated then builds one
 * card per material still needed, and enables the ascend button only when the inventory covers
 * every one of them. Each card opens a material view whose callback re-reads the inventory and
 * refreshes the cards and the button. Confirming deducts amounts through InventorySystem and
 * raises Confirm, leaving what follows to the subscriber.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Android.OS;
using Android.Views;
using Android.Widget;

using Google.Android.Material.FloatingActionButton;

using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Talents;

using GenshinAssistant.Singletons;

using GenshinAssistant.Extensions;

using GenshinAssistant.Views.Wrappers;
using GenshinAssistant.Views.Dialogs.Abstract;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class AscendDialog : BaseDialogFragment, View.IOnClickListener
    {
        public event Action Confirm;

        private IRarity _entity;
        private RequiredMaterials _requiredMaterials;

        private ExtendedFloatingActionButton _buttonAscend;
        private ExtendedFloatingActionButton _buttonCancel;

        private List<EntityCardView> _entityCardViews;

        /// <summary>
        /// _level is the current level and _max the target; after OnCreate, _max is always _level +
        /// 1.
        /// </summary>
        private int _level, _max;

        public static AscendDialog CreateInstance(Bundle arguments)
        {
            return new AscendDialog()
            {
                Arguments = arguments
            };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _entity = Arguments.GetEntity();
            // The "Materials" argument picks the cost table. "Talent 1" to "Talent 3" map to the
            // normal attack, the elemental skill and the elemental burst. Any other value, null
            // included, falls back to ascension materials.
            _requiredMaterials = Arguments.GetString("Materials") switch
            {
                "Talent 1" => GetTalentMaterials(1),
                "Talent 2" => GetTalentMaterials(2),
                "Talent 3" => GetTalentMaterials(3),
                _ => GetAscensionMaterials()
            };
            _level = Arguments.GetInt("Level");
            _max = Arguments.GetInt("Max");

            // Narrows the range to one step whatever Max was passed; with Level 4 and Max 6, _max
            // becomes 5, so the shown cost and the progress title both cover only 4 to 5.
            if (_level + 1 != _max)
                _max = _level + 1;

            _entityCardViews = new List<EntityCardView>();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.dialog_input_ascend, container, false);
            SetContentView(view, Resource.Id.linearLayout_dialog_input_ascend);

            view.FindViewById<View>(Resource.Id.linearLayout_dialog_header_collapse_menu_buttons).SetVisible(false);

            _buttonAscend = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_dialog_input_ascend_confirm).ToFont();
            _buttonCancel = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.button_dialog_input_ascend_cancel).ToFont();

            view.FindViewById<View>(Resource.Id.linearLayout_dialog_details_header_progress).SetProgressFragmentTitle("Ascend", _level, _max);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            SetMaterialsToCommit(view);

            RegisterEvents();
        }

        private void RegisterEvents()
        {
            _buttonAscend.SetOnClickListener(this);
            _buttonCancel.SetOnClickListener(this);
        }

        private void UnregisterEvents()
        {
            _buttonAscend.SetOnClickListener(null);
            _buttonCancel.SetOnClickListener(null);
        }

        private void SetMaterialsToCommit(View view)
        {
            List<Material> materials = _requiredMaterials.Materials;
            ViewGroup viewGroup = view.FindViewById<ViewGroup>(Resource.Id.linearLayout_dialog_input_ascend_cost);

            List<bool> checks = new List<bool>();
            foreach (Material material in materials)
            {
                // A material with nothing left to gather between _level and _max gets no card and
                // no entry in checks, so it cannot block ascending.
                int required = _requiredMaterials.GetAmountRemaining(_level, _max, material);
                if (required == 0)
                    continue;
                int available = InventorySystem.GetAmount(material);
                // Adds one bool per shown card; for example, 7 available against 10 required adds
                // false.
                checks.Add(available >= required);

                // Tapping a card opens the material's own view, and its callback runs
                // UpdateEntityCardViews so that inventory edits made there show up here on return.
                EntityCardView entityCardView = EntityCardView.Create(LayoutInflater, viewGroup, material, x =>
                    x.As<Material>().LaunchView(Activity, () => UpdateEntityCardViews()))
                    .SetLabel(string.Format("{0}", available))
                    .SetRarityStars(material.Rarity)
                    .SetDescriptionVisibility(false)
                    .SetAmountAndRequired(available, required);

                viewGroup.AddView(entityCardView);

                _entityCardViews.Add(entityCardView);
            }

            SetAscendable(view, checks);
        }

        private void SetAscendable(View view, List<bool> checks)
        {
            // All is true on an empty list, so when no material is needed the ascend button is
            // enabled.
            if (checks.All(x => x == true))
            {
                view.FindViewById<TextView>(Resource.Id.label_dialog_input_ascend_insufficient_materials).SetVisible(false);
                _buttonAscend.SetEnabled(true);
            }
            else
            {
                view.FindViewById<TextView>(Resource.Id.label_dialog_input_ascend_insufficient_materials).SetVisible(true).ToFont().SetTextColor(Android.Graphics.Color.IndianRed);
                _buttonAscend.SetEnabled(false);
            }
        }

        private void UpdateEntityCardViews()
        {
            List<bool> checks = new List<bool>();
            // Refreshes only the cards built in SetMaterialsToCommit, reading each card's material
            // back and recomputing both amounts from the current inventory.
            _entityCardViews.ForEach(entityCardView =>
            {
                Material material = entityCardView.GetEntity<Material>();
                int available = InventorySystem.GetAmount(material);
                int required = _requiredMaterials.GetAmountRemaining(_level, _max, material);
                checks.Add(available >= required);
                entityCardView.SetLabel(string.Format("{0}", available));
                entityCardView.SetAmountAndRequired(available, required);
            });

            // The callback can arrive after the view is gone, when View is null, so the button and
            // label are updated only while a view exists.
            if (View != null) SetAscendable(View, checks);
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            switch (view.Id)
            {
                case Resource.Id.button_dialog_input_ascend_confirm:
                    ButtonConfirm_OnClick();
                    break;
                case Resource.Id.button_dialog_input_ascend_cancel:
                    ButtonCancel_OnClick();
                    break;
            }
        }

        private void ButtonConfirm_OnClick()
        {
            // Walks every material in the set, including those skipped for display, and removes
            // the amount GetAmountRequired gives for _level. The cards show GetAmountRemaining for
            // the _level to _max range instead.
            foreach (Material material in _requiredMaterials.Materials)
            {
                int amount = _requiredMaterials.GetAmountRequired(_level, material);
                InventorySystem.RemoveAmount(material, amount);
            }

            // Nothing here dismisses the dialog; the Confirm subscriber handles what follows.
            Confirm?.Invoke();
        }

        private void ButtonCancel_OnClick()
        {
            InvokeOnExit();
        }

        private RequiredMaterials GetAscensionMaterials()
        {
            return RequiredMaterials.GetRequiredAscensionMaterials(Database, _entity);
        }

        private RequiredMaterials GetTalentMaterials(int talent)
        {
            // Only a Character has talents, so any other entity gets null. A talent number outside
            // 1 to 3 passes an empty Talent.
            if(_entity is Character character)
            {
                return RequiredMaterials.GetRequiredTalentMaterials(Database, character, talent switch
                {
                    1 => character.GetTalent<NormalAttack>(),
                    2 => character.GetTalent<ElementalSkill>(),
                    3 => character.GetTalent<ElementalBurst>(),
                    _ => new Talent()
                });
            }

            return null;
        }

        public override void OnDestroyView()
        {
            // Listeners are cleared before the base teardown so the buttons no longer point at
            // this fragment once its view is destroyed.
            UnregisterEvents();

            base.OnDestroyView();
        }
    }
}
