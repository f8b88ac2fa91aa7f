/*
 * Describes a domain that rewards weapon ascension materials on a weekly schedule. Its sets come
 * either from the inherited Database filtered by the WeaponAscensionSetsRewarded flags or, per
 * weekday, from the GIDatabase singleton given this instance. DropsMaterial checks those flags,
 * and AmountRangeDropped depends only on adventure rank and rarity, never on Name.
 */
using System;
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.AppDomain.Models.Sources.Domains
{
    /// <summary>
    /// A <see cref="Abstract.Domain"/> that rewards Weapon Ascension materials
    /// </summary>
    internal class DomainOfForgery : Abstract.Domain, IWeeklyRewardSource, IRewardSource
    {
        /// <inheritdoc />
        public TypeOfWeaponAscensionMaterial WeaponAscensionSetsRewarded { get; init; }

        /// <inheritdoc />
        public override string TypeOfDomain { get => DOMAIN_OF_FORGERY; }

        /// <inheritdoc />
        public override string GetTitle() => TypeOfDomain;

        /// <inheritdoc />
        public override string GetSubtitle() => WEAPON_MATERIALS;

        /// <inheritdoc />
        public List<MaterialSet> GetMaterialSets(DayOfWeek day) => Singleton<GIDatabase>.Instance.GetWeaponAscensionMaterialSets(day, this);

        /// <inheritdoc />
        public override string ToString() => Name + " | Weapons";

        /// <inheritdoc />
        public override List<MaterialSet> GetMaterialSets() => Database.GetWeaponAscensionMaterialSets(WeaponAscensionSetsRewarded);

        /// <inheritdoc />
        public override bool DropsMaterial(Enum @enum)
        {
            // This follows the same flag rule as the other domains: it is true only when every bit
            // of the TypeOfWeaponAscensionMaterial argument is in WeaponAscensionSetsRewarded, so
            // a zero value passes.
            if (@enum is TypeOfWeaponAscensionMaterial type) return WeaponAscensionSetsRewarded.HasFlag(type);
            // Other enum types and null give false.
            return false;
        }

        /// <inheritdoc />
        public override int[] AmountRangeDropped(Abstract.Material material, int adventureRank)
        {
            // Rank arms are tried in order, so < 21 means ranks 16 to 20. Below 16 every rarity
            // yields {0}, and from 16 to 20 only rarity 2 gives {4, 6}. Trace: rank 35 with rarity
            // 3 passes to the < 40 arm and yields {2, 6}. Unlisted rarities yield {0}, never an
            // empty array.
            return adventureRank switch {
                < 16 => new int[1],
                < 21 => (material.Rarity == 2 ? new[] { 4, 6 } : new int[1]),
                < 30 => (material.Rarity switch
                {
                    3 => new[] { 2, 4 },
                    2 => new[] { 4, 6 },
                    _ => new int[1],
                }),
                < 40 => (material.Rarity switch
                {
                    4 => new[] { 0, 3 },
                    3 => new[] { 2, 6 },
                    2 => new[] { 2, 5 },
                    _ => new int[1],
                }),
                _ => (material.Rarity switch
                {
                    5 => new[] { 0, 2 },
                    4 => new[] { 0, 3 },
                    3 => new[] { 1, 4 },
                    2 => new[] { 2, 3 },
                    _ => new int[1],
                }),
            };
        }
    }
}
