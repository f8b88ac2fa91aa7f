/*
 * Provides the shared behaviour of every material type. Subclasses supply the abstract hooks for
 * inventory position, purpose, type and enum. The base class adds localized type labels, a count
 * of how much of this material an entity needs, and the dialogs for viewing the material and
 * editing its inventory amount. Counting first dispatches on the entity kind and then on the
 * material's runtime type. From the options dialog, a click either opens the view dialog or opens
 * a number picker whose confirm writes the amount to `InventorySystem`, saves it, and only then
 * runs the caller's callback.
 */
using System;
using Android.Content.Res;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.Models;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Database;
using GenshinAssistant.Views.Dialogs.Input;
using GenshinAssistant.Views.Dialogs.Options;
using KeyValuePair = System.Collections.Generic.KeyValuePair;
using R = GenshinAssistant.Resource;

namespace GenshinAssistant.AppDomain.Models.Abstract;

internal abstract class Material : GIEntity, IRarity, IMaterial
{
    public abstract int InventoryPosition { get; }
    public abstract string PurposeOfMaterial { get; }
    public abstract string TypeOfMaterial { get; }

    public abstract Enum GetEnum();
    public abstract string GetItemType();

    /// <summary>
    /// These labels are read from `App.GetResources()` once, during static initialization of the
    /// class. Any later change to the resources is not reflected until the process restarts.
    /// </summary>
    public static string ASCENSION_GEM { get; } = App.GetResources().GetString(R.String.material_type_ascension_gem);
    public static string NORMAL_BOSS_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_normal_boss_material);
    public static string LOCAL_SPECIALITY { get; } = App.GetResources().GetString(R.String.material_type_local_speciality);
    public static string WEEKLY_DOMAIN_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_weekly_domain_material);
    public static string TALENT_DOMAIN_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_talent_domain_material);
    public static string WEAPON_DOMAIN_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_weapon_domain_material);
    public static string WEEKLY_BOSS_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_weekly_boss_material);
    public static string ELITE_ENEMY_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_elite_enemy_material);
    public static string COMMON_ENEMY_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_common_enemy_material);
    public static string CHARACTER_EXP_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_character_exp_material);
    public static string WEAPON_EXP_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_weapon_exp_material);
    public static string EXP_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_exp_material);
    public static string EVENT_MATERIAL { get; } = App.GetResources().GetString(R.String.material_type_event_material);
    public static string CURRENCY { get; } = App.GetResources().GetString(R.String.material_type_currency);
    public static string COMMON_CURRENCY { get; } = App.GetResources().GetString(R.String.material_type_common_currency);
    public static string WISHING_CURRENCY { get; } = App.GetResources().GetString(R.String.material_type_wishing_currency);
    public static string PREMIUM_CURRENCY { get; } = App.GetResources().GetString(R.String.material_type_premium_currency);
    public static string ARTIFACT_SET { get; } = App.GetResources().GetString(R.String.material_type_artifact_set);
    public static string ARTIFACT { get; } = App.GetResources().GetString(R.String.material_type_artifact);
    public static string REWARD_CLAIMING_CURRENCY { get; } = App.GetResources().GetString(R.String.material_type_reward_claiming_currency);

    public virtual int Rarity { get; init; }
    public string Description { get; init; }

    /// <summary>
    /// A `Character` counts every use of the material (ascension plus talents) through
    /// `TypeOfCommon.All`. A `Weapon` counts only weapon ascension. Any other `IRarity` gets 999
    /// without checking the material at all.
    /// </summary>
    public int TotalAmountRequired(IRarity entity)
    {
        switch (entity)
        {
            case Character:
                return TotalAmountRequired(entity, TypeOfCommon.All);
            case Weapon:
                return TotalAmountRequired(entity, TypeOfCommon.Weapon);
            default:
                return 999;
        }
    }
    public int TotalAmountRequired(IRarity entity, TypeOfCommon type)
    {
        // The arms are tested in order, so a material that implements more than one interface uses
        // only the first one that matches. Character ascension is tried first, then weapon
        // ascension, then talent level-up.
        switch (this)
        {
            case CommonEnemyMaterial commonEnemyMaterial:
                {
                    // Only common enemy materials split by category. For example, `All` adds the
                    // character ascension count to the talent count, and an unhandled
                    // `TypeOfCommon` value yields 0.
                    return type switch
                    {
                        TypeOfCommon.All => commonEnemyMaterial.TotalAmountRequiredForCharacterAscension(entity) + commonEnemyMaterial.TotalAmountRequiredForTalentLevelUp(entity),
                        TypeOfCommon.Character => commonEnemyMaterial.TotalAmountRequiredForCharacterAscension(entity),
                        TypeOfCommon.Weapon => commonEnemyMaterial.TotalAmountRequiredForWeaponAscension(entity),
                        TypeOfCommon.Talent => commonEnemyMaterial.TotalAmountRequiredForTalentLevelUp(entity),
                        _ => 0
                    };
                }
            case ICharacterAscensionMaterial characterAscensionMaterial:
                return characterAscensionMaterial.TotalAmountRequiredForCharacterAscension(entity);
            case IWeaponAscensionMaterial weaponAscensionMaterial:
                return weaponAscensionMaterial.TotalAmountRequiredForWeaponAscension(entity);
            case ITalentLevelUpMaterial talentMaterial:
                return talentMaterial.TotalAmountRequiredForTalentLevelUp(entity);
            // A material that matches none of the arms returns 999 whatever the `type` argument
            // is.
            default:
                return 999;
        }
    }
    public virtual void LaunchView(BaseActivity activity, Action? callback)
    {
        MaterialDialog dialog = MaterialDialog.CreateInstance(this);
        // The handler unsubscribes itself before dismissing, so if `Exit` is raised again it
        // cannot run the callback a second time. `DismissAllowingStateLoss` lets the dismiss go
        // through even after the activity has saved its state.
        void OnExit()
        {
            dialog.Exit -= OnExit;
            dialog.DismissAllowingStateLoss();
            callback?.Invoke();
        }
        dialog.Exit += OnExit;
        dialog.Show(activity);
    }
    public void LaunchOptionsDialog(BaseActivity activity, Action? callback)
    {
        // Items that are not `IInventoryItem` skip the options menu and open the view directly. On
        // this path `callback` is passed as null, so it never runs.
        if (this is not IInventoryItem)
        {
            LaunchView(activity, null);
            return;
        }
        void OnSetAmountClick()
        {
            int amount = InventorySystem.Instance.GetAmount(this);
            // The picker starts at the amount currently held and allows values from 0 to 9999.
            NumberPickerDialog pickerDialog = NumberPickerDialog.CreateInstance(Icon, "Set Amount", Name, new() { Value = amount, Min = 0, Max = 9999 }, true);
            void OnPickerConfirm(int value)
            {
                // The picker is closed before the new amount is stored and saved. The callback
                // therefore fires only after `SaveChanges` has returned.
                pickerDialog.InvokeOnExit();
                InventorySystem.Instance.SetAmount(this, value);
                InventorySystem.Instance.SaveChanges();
                callback?.Invoke();
            }
            void OnPickerExit()
            {
                pickerDialog.Confirm -= OnPickerConfirm;
                pickerDialog.Exit -= OnPickerExit;
                pickerDialog.DismissAllowingStateLoss();
            }
            pickerDialog.Confirm += OnPickerConfirm;
            pickerDialog.Exit += OnPickerExit;
            pickerDialog.Show(activity);
        }

        OptionsDialog dialog = OptionsDialog.CreateInstance(Name, Icon, new()
        {
            KeyValuePair.Create("View", R.Drawable.ic_fluent_search_24_regular),
            KeyValuePair.Create("Amount", R.Drawable.ic_fluent_number_symbol_24_regular)
        });
        // "View" opens the view without the caller's callback, and "Amount" opens the picker.
        // Neither branch dismisses the options dialog. Any other key closes it through its exit
        // path.
        void OnItemClick(string key)
        {
            if (key == "View")
                LaunchView(activity, null);
            else if (key == "Amount")
                OnSetAmountClick();
            else
                dialog.InvokeOnExit();
        }
        // This handler detaches both options-dialog handlers before dismissing, in the same way as
        // the view and picker dialogs.
        void OnOptionsExit()
        {
            dialog.ItemClick -= OnItemClick;
            dialog.Exit -= OnOptionsExit;
            dialog.DismissAllowingStateLoss();
        }
        // Both handlers are attached before `Show`, so the first click or exit is already handled.
        dialog.ItemClick += OnItemClick;
        dialog.Exit += OnOptionsExit;
        dialog.Show(activity);
    }
}
