/*
 * Talent kinds that add shared stat labels as string constants, so talent data can name its rows
 * with the same text each time and the labels stay spelled the same.
 */
namespace GenshinAssistant.AppDomain.Models.Talents
{
    internal class ElementalBurst : Talent
    {
        public const string ENERGY_COST = "Energy Cost";
        public const string BURST_DMG = "Burst DMG";
    }

    internal class ElementalSkill : Talent
    {
        public const string SKILL_DMG = "Skill DMG";
    }

    /// <summary>
    /// Labels for normal attack rows cover numbered hits, charged attacks, aimed shots, stamina
    /// cost and plunges.
    /// </summary>
    internal class NormalAttack : Talent
    {
        public const string ONE_HIT_DMG = "1-Hit DMG";
        public const string TWO_HIT_DMG = "2-Hit DMG";
        public const string THREE_HIT_DMG = "3-Hit DMG";
        public const string FOUR_HIT_DMG = "4-Hit DMG";
        public const string FIVE_HIT_DMG = "5-Hit DMG";
        public const string SIX_HIT_DMG = "6-Hit DMG";
        public const string CHARGED_ATK_DMG = "Charged ATK DMG";
        public const string CHARGED_ATK_SPINNING_DMG = "Charged ATK Spinning DMG";
        public const string CHARGED_ATK_FINAL_DMG = "Charged ATK Final DMG";
        public const string AIMED_SHOT = "Aimed Shot";
        public const string CHARGED_AIMED_SHOT = "Charged Aimed Shot";
        public const string CHARGED_ATK_STAMINA_COST = "Charged ATK Stamina Cost";
        public const string CHARGED_ATK_SPINNING_DURATION = "Charged ATK Spinning Duration";
        public const string PLUNGE_DMG = "Plunge DMG";
        public const string LOW_PLUNGE_DMG = "Low Plunge DMG";
        public const string HIGH_PLUNGE_DMG = "High Plunge DMG";
    }
}
