/*
 * Describes a weekly boss material and works out how many a character needs for talent level-ups.
 * Any non-traveler Character needs 6 of it whatever its type. For the traveler, the need depends
 * on element and, for Geo in the talent-aware overloads, on the talent. Anemo and Geo normal
 * attack use DvalinsSigh, Geo skill and burst use TailOfBoreas, and Electro uses DragonLordsCrown.
 * Per-phase amounts come from one private table, whose phases Six to Nine add up to the 6 used in
 * the totals.
 */
using System;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Talents;

namespace GenshinAssistant.AppDomain.Models.Materials;

internal class WeeklyBossMaterial : Material, ITalentLevelUpMaterial, IMaterial, IRarity, IInventoryItem
{
    /// <summary>
    /// GetEnum returns this value, and it is compared with named boss materials to decide whether
    /// this material applies at all.
    /// </summary>
    public TypeOfWeeklyBossMaterial TypeOfWeeklyBossMaterial { get; init; }
    public override string PurposeOfMaterial { get; }

    public override string TypeOfMaterial { get; }
    public override int InventoryPosition => 5;

    public WeeklyBossMaterial()
    {
        // GetItemType returns this property, so both report the same constant.
        TypeOfMaterial = WEEKLY_BOSS_MATERIAL;
        PurposeOfMaterial = Resources.GetString(Resource.String.weekly_boss_purpose);
    }
    
    public override string GetItemType() => TypeOfMaterial;

    public override Enum GetEnum() => TypeOfWeeklyBossMaterial;
    
    /// <summary>
    /// levelling up talents requires weekly boss materials.
    /// </summary>
    public int TotalAmountRequiredForTalentLevelUp(Traveler traveler, Talent talent) 
        => traveler.Element switch
        {
            Element.Anemo => TypeOfWeeklyBossMaterial == TypeOfWeeklyBossMaterial.DvalinsSigh
                ? 6
                : 0,
            Element.Geo => talent switch
            {
                NormalAttack => TypeOfWeeklyBossMaterial == TypeOfWeeklyBossMaterial.DvalinsSigh
                    ? 6
                    : 0,
                ElementalSkill or ElementalBurst =>
                    TypeOfWeeklyBossMaterial == TypeOfWeeklyBossMaterial.TailOfBoreas
                        ? 6
                        : 0,
                _ => 0
            },
            Element.Electro => TypeOfWeeklyBossMaterial == TypeOfWeeklyBossMaterial.DragonLordsCrown
                ? 6
                : 0,
            _ => 0
        };

    /// <summary>
    /// The count is per talent and does not depend on which talent. Traveler is matched before
    /// Character, so a traveler takes the element rules. Unlike the overload that takes a Traveler
    /// and a Talent, Geo here accepts both TailOfBoreas and DvalinsSigh at 6 each. Elements other
    /// than Anemo, Geo and Electro give 0, and so does anything that is not a character.
    /// </summary>
    public int TotalAmountRequiredForTalentLevelUp(IRarity character) =>
        character switch
        {
            Traveler traveler => traveler.Element switch
            {
                Element.Anemo => TypeOfWeeklyBossMaterial == TypeOfWeeklyBossMaterial.DvalinsSigh
                    ? 6
                    : 0,
                Element.Geo => TypeOfWeeklyBossMaterial switch
                {
                    TypeOfWeeklyBossMaterial.TailOfBoreas => 6,
                    TypeOfWeeklyBossMaterial.DvalinsSigh => 6,
                    _ => 0
                },
                Element.Electro => TypeOfWeeklyBossMaterial == TypeOfWeeklyBossMaterial.DragonLordsCrown
                    ? 6
                    : 0,
                _ => 0
            },
            Character => 6,
            _ => 0
        };

    /// <summary>
    /// This is the per-phase counterpart of the totals. The same element and talent checks decide
    /// whether this material applies, and the private table supplies the amount. For example, Geo
    /// ElementalBurst at Phase.Eight gives 2 for TailOfBoreas and 0 for DvalinsSigh. A null talent
    /// falls to the discard arm and yields 0 for Geo.
    /// </summary>
    public int AmountRequiredForTalentLevelUp(Phase phase, IRarity character, Talent talent) =>
        character switch
        {
            Traveler traveler => traveler.Element switch
            {
                Element.Anemo => TypeOfWeeklyBossMaterial == TypeOfWeeklyBossMaterial.DvalinsSigh
                    ? AmountRequiredForTalentLevelUp(phase)
                    : 0,
                Element.Geo => talent switch
                {
                    NormalAttack => TypeOfWeeklyBossMaterial == TypeOfWeeklyBossMaterial.DvalinsSigh
                        ? AmountRequiredForTalentLevelUp(phase)
                        : 0,
                    ElementalSkill or ElementalBurst =>
                        TypeOfWeeklyBossMaterial == TypeOfWeeklyBossMaterial.TailOfBoreas
                            ? AmountRequiredForTalentLevelUp(phase)
                            : 0,
                    _ => 0
                },
                Element.Electro => TypeOfWeeklyBossMaterial == TypeOfWeeklyBossMaterial.DragonLordsCrown
                    ? AmountRequiredForTalentLevelUp(phase)
                    : 0,
                _ => 0
            },
            Character => AmountRequiredForTalentLevelUp(phase),
            _ => 0
        };

    /// <summary>
    /// Only phases Six to Nine need this material, and 1 + 1 + 2 + 2 makes the per-talent total of
    /// 6. Every other phase gives 0.
    /// </summary>
    private int AmountRequiredForTalentLevelUp(Phase phase) =>
        phase switch
        {
            Phase.Six => 1,
            Phase.Seven => 1,
            Phase.Eight => 2,
            Phase.Nine => 2,
            _ => 0
        };
}
