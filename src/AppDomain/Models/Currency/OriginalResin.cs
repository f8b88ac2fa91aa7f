/*
 * Defines a three-star reward-claiming currency; all values are fixed in the constructor, and its
 * item category is reward-claiming rather than wishing.
 */
using System;

using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Models.Currency;

internal class OriginalResin : Material {
    public override string PurposeOfMaterial { get; }
    public override string TypeOfMaterial { get; }
    public TypeOfCurrency TypeOfCurrency { get; }
    public override int InventoryPosition => 11;
    public OriginalResin() {
        Rarity = 3;
        Name = "Original Resin";
        Icon = 2131231815;
        // GetItemType returns this category, not PurposeOfMaterial, so it is what separates resin
        // from the fates.
        TypeOfMaterial = REWARD_CLAIMING_CURRENCY;
        PurposeOfMaterial = CURRENCY;
        TypeOfCurrency = TypeOfCurrency.OriginalResin;
        Description = "Used to vitalize Petrified Trees and Ley Line Blossoms, " +
            "allowing access to the treasures they hold. Energy regenerates over time.";
    }
    /// <summary>
    /// Returns null, because no enum value applies.
    /// </summary>
    public override Enum GetEnum() {
        return null;
    }
    public override string GetItemType() {
        return TypeOfMaterial;
    }
}
