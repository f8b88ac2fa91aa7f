/*
 * Defines a five-star wishing-currency material with fixed display data; every property is set
 * once in the constructor and never changes afterward.
 */
using System;

using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Models.Currency;

internal class AcquaintFate : Material {
    public override string PurposeOfMaterial { get; }
    public override string TypeOfMaterial { get; }
    public TypeOfCurrency TypeOfCurrency { get; }
    /// <summary>
    /// Shares inventory slot 11 with the other fate and resin currencies, while Primogem sits at 0.
    /// </summary>
    public override int InventoryPosition => 11;
    public AcquaintFate() {
        Rarity = 5;
        Name = "Acquaint Fate";
        Icon = 2131231709;
        TypeOfMaterial = WISHING_CURRENCY;
        PurposeOfMaterial = CURRENCY;
        // Links this material to its TypeOfCurrency entry so callers can tell it apart from other
        // currencies without comparing names.
        TypeOfCurrency = TypeOfCurrency.AcquaintFate;
        Description = "A seed that lights up the night.\n\n" +
            "No matter the distance apart, guided by the stone's glimmer, " +
            "the fated will meet under the stars.\n\n" +
            "This item is used to make wishes on the Standard Wish Banner";
    }
    /// <summary>
    /// No enum value applies here, so callers receive null.
    /// </summary>
    public override Enum GetEnum() {
        return null;
    }
    public override string GetItemType() {
        return TypeOfMaterial;
    }
}
