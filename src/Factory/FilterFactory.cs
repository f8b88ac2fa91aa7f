/*
 * Supplies farming-guide filter presets for characters, weapons and artifacts, plus new default
 * filters for guides, entities and domain drops. The three preset properties are assigned once in
 * the static constructor and expose the same objects on every read. Each Create method builds a
 * new filter on every call.
 */
using GenshinAssistant.Filters.Farming;

namespace GenshinAssistant.Factory
{
    static class FilterFactory
    {
        public static FarmingGuideFilter CharacterFarmingGuideFilter { get; }
        public static FarmingGuideFilter WeaponFarmingGuideFilter { get; }
        public static FarmingGuideFilter ArtifactFarmingGuideFilter { get; }

        static FilterFactory()
        {
            // The character preset turns on talent domains, weekly and normal bosses with their
            // gem, talent and elemental drops, and common enemies. It turns off weapon domains,
            // artifact domains, elite enemies and all artifact drops.
            CharacterFarmingGuideFilter = new()
            {
                WeeklyDomains = true,
                WeeklyDomains_OnlyToday = false,
                WeeklyDomains_TalentDomains = true,
                WeeklyDomains_WeaponDomains = false,
                ArtifactDomains = false,

                WeeklyBosses = true,
                NormalBosses = true,
                EliteEnemies = false,
                CommonEnemies = true,

                WeeklyBosses_AscensionGems = true,
                WeeklyBosses_Talent = true,
                WeeklyBosses_Artifacts = false,

                NormalBosses_AscensionGems = true,
                NormalBosses_AscensionElemental = true,
                NormalBosses_Artifacts = false,

                EliteEnemies_WeaponAscension = false,
                EliteEnemies_Artifacts = false,
            };

            // The weapon preset turns on weapon domains, elite enemies with their weapon ascension
            // drops, and common enemies. Every boss option and every artifact option is off.
            WeaponFarmingGuideFilter = new()
            {
                WeeklyDomains = true,
                WeeklyDomains_OnlyToday = false,
                WeeklyDomains_TalentDomains = false,
                WeeklyDomains_WeaponDomains = true,
                ArtifactDomains = false,

                WeeklyBosses = false,
                NormalBosses = false,
                EliteEnemies = true,
                CommonEnemies = true,

                WeeklyBosses_AscensionGems = false,
                WeeklyBosses_Talent = false,
                WeeklyBosses_Artifacts = false,

                NormalBosses_AscensionGems = false,
                NormalBosses_AscensionElemental = false,
                NormalBosses_Artifacts = false,

                EliteEnemies_WeaponAscension = true,
                EliteEnemies_Artifacts = false,
            };

            // WeeklyDomains is not set here, so it keeps whatever default FarmingGuideFilter gives
            // it. Artifact domains and the artifact drops of weekly and normal bosses are on; the
            // other enemy sources and domain kinds are off.
            ArtifactFarmingGuideFilter = new()
            {
                WeeklyDomains_OnlyToday = false,
                WeeklyDomains_TalentDomains = false,
                WeeklyDomains_WeaponDomains = false,
                ArtifactDomains = true,

                WeeklyBosses = true,
                NormalBosses = true,
                EliteEnemies = false,
                CommonEnemies = false,

                WeeklyBosses_AscensionGems = false,
                WeeklyBosses_Talent = false,
                WeeklyBosses_Artifacts = true,

                NormalBosses_AscensionGems = false,
                NormalBosses_AscensionElemental = false,
                NormalBosses_Artifacts = true,

                EliteEnemies_WeaponAscension = false,
                EliteEnemies_Artifacts = false,
            };
        }

        /// <summary>
        /// Every category and sub-option starts on except WeeklyDomains_OnlyToday, so a new guide
        /// filter includes all sources.
        /// </summary>
        public static FarmingGuideFilter CreateNewFarmingGuideFilter()
        {
            return new()
            {
                WeeklyDomains = true,
                WeeklyDomains_OnlyToday = false,
                WeeklyDomains_TalentDomains = true,
                WeeklyDomains_WeaponDomains = true,
                ArtifactDomains = true,

                WeeklyBosses = true,
                NormalBosses = true,
                EliteEnemies = true,
                CommonEnemies = true,

                WeeklyBosses_AscensionGems = true,
                WeeklyBosses_Talent = true,
                WeeklyBosses_Artifacts = true,

                NormalBosses_AscensionGems = true,
                NormalBosses_AscensionElemental = true,
                NormalBosses_Artifacts = true,

                EliteEnemies_WeaponAscension = true,
                EliteEnemies_Artifacts = true,
            };
        }

        /// <summary>
        /// All seven flags start on, so EntityCollection.RequiresMaterial considers every material
        /// kind until a flag is turned off.
        /// </summary>
        public static EntityFarmingFilter CreateNewEntityFarmingFilter()
        {
            return new()
            {
                CharacterAscension = true,
                WeaponAscension = true,
                CharacterTalent = true,
                CommonAscension = true,
                ArtifactSet_1 = true,
                ArtifactSet_2 = true,
                ArtifactSet_3 = true
            };
        }

        /// <summary>
        /// Party and inventory filtering start off, while talent domains, weapon domains and the
        /// traveler are shown.
        /// </summary>
        public static DomainDropsFilter CreateNewDomainDropsFilter()
        {
            return new()
            {
                PartyFilter = false,
                InventoryFilter = false,
                TalentDomains = true,
                WeaponDomains = true,
                ShowTraveler = true
            };
        }
    }
}
