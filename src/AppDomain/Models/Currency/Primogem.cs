/*
 * Defines the five-star premium currency, which has no TypeOfCurrency property, so it can be told
 * apart only by its type or its item category.
 */
using System;

using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Currency;

internal class Primogem : Material {
    /// <summary>
    /// Position 0 puts it ahead of the currencies at 11.
    /// </summary>
    public override int InventoryPosition => 0;
    public override string PurposeOfMaterial { get; }
    public override string TypeOfMaterial { get; }
    public Primogem() {
        Rarity = 5;
        Name = "Primogem";
        Icon = 2131231807;
        TypeOfMaterial = PREMIUM_CURRENCY;
        PurposeOfMaterial = CURRENCY;
        Description = "A primordial crystalline gem that's beyond the mundane world. " +
            "Shines with the condensed hopes and dreams of universes that once were.";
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
