/*
 * Defines a five-star wishing currency with the same shape as AcquaintFate, differing only in
 * name, icon, description and TypeOfCurrency value; its get-only properties are filled in the
 * constructor.
 */
using System;

using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Models.Currency;

internal class IntertwinedFate : Material {
    public override string PurposeOfMaterial { get; }
    public override string TypeOfMaterial { get; }
    public TypeOfCurrency TypeOfCurrency { get; }
    /// <summary>
    /// Uses the same inventory slot 11 as the other fates and resin.
    /// </summary>
    public override int InventoryPosition => 11;
    public IntertwinedFate() {
        Rarity = 5;
        Name = "Intertwined Fate";
        Icon = 2131231779;
        TypeOfMaterial = WISHING_CURRENCY;
        PurposeOfMaterial = CURRENCY;
        TypeOfCurrency = TypeOfCurrency.IntertwinedFate;
        Description = "A fateful stone that connects dreams.\n\n" +
            "Its glimmers can entwine fates and connect dreams, just as how " +
            "its glimmer links stars into the shapes of a heart's desires.\n\n" +
            "This item is used to make wishes on the Character and Weapon Wish Banners";
    }
    /// <summary>
    /// Returns null, because no enum value applies to this material.
    /// </summary>
    public override Enum GetEnum() {
        return null;
    }
    /// <summary>
    /// Reports the inherited wishing-currency category as the item type.
    /// </summary>
    public override string GetItemType() {
        return TypeOfMaterial;
    }
}
