/*
 * Gathers stat labels as string constants, so code compares and displays the same text everywhere.
 */
namespace GenshinAssistant.AppDomain.Models.Extra;

internal class Stats {
    /// <summary>
    /// Flat and percentage forms differ only by the " %" suffix, as in "ATK" and "ATK %". Each
    /// element and Physical have both a "DMG Bonus" label and a plain "DMG" label, which are
    /// separate strings that never compare equal.
    /// </summary>
    public const string ATK = "ATK", HP = "HP", DEF = "DEF",
        HEALING_BONUS = "Healing Bonus",
        ANEMO_DMG_BONUS = "Anemo DMG Bonus",
        CRYO_DMG_BONUS = "Cryo DMG Bonus",
        ELECTRO_DMG_BONUS = "Electro DMG Bonus",
        GEO_DMG_BONUS = "Geo DMG Bonus",
        HYDRO_DMG_BONUS = "Hydro DMG Bonus",
        PYRO_DMG_BONUS = "Pyro DMG Bonus",
        PHYSICAL_DMG_BONUS = "Physical DMG Bonus",
        ELEMENTAL_MASTERY = "Elemental Mastery",
        ENERGY_RECHARGE = "Energy Recharge",
        CRIT_DMG = "CRIT DMG", CRIT_RATE = "CRIT Rate",
        ATK_PERCENTAGE = "ATK %", DEF_PERCENTAGE = "DEF %",
        HP_PERCENTAGE = "HP %", PHYSICAL_DMG = "Physical DMG",
        ANEMO_DMG = "Anemo DMG", CRYO_DMG = "Cryo DMG",
        ELECTRO_DMG = "Electro DMG", GEO_DMG = "Geo DMG",
        HYDRO_DMG = "Hydro DMG", PYRO_DMG = "Pyro DMG";
}
