/*
 * Describes a domain that rewards talent books on a weekly schedule. Sets come from the inherited
 * Database filtered by TalentBooksRewarded or, per weekday, from the GIDatabase singleton given
 * this instance. Drop amounts depend only on adventure rank and material rarity.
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
    /// A <see cref="Abstract.Domain"/> that rewards Talent Books
    /// </summary>
    internal class DomainOfMastery : Abstract.Domain, IWeeklyRewardSource, IRewardSource
    {
        /// <inheritdoc />
        public TypeOfTalentBookMaterial TalentBooksRewarded { get; init; }

        /// <inheritdoc />
        public override string TypeOfDomain { get => DOMAIN_OF_MASTERY; }

        /// <inheritdoc />
        public override string GetTitle() => TypeOfDomain;

        /// <inheritdoc />
        public override string GetSubtitle() => TALENT_MATERIALS;

        /// <inheritdoc />
        public List<MaterialSet> GetMaterialSets(DayOfWeek day) => Singleton<GIDatabase>.Instance.GetTalentBookMaterialSets(day, this);

        /// <inheritdoc />
        public override string ToString() => Name + " | Talents";

        /// <inheritdoc />
        public override List<MaterialSet> GetMaterialSets() => Database.GetTalentBookMaterialSets(TalentBooksRewarded);

        /// <inheritdoc />
        public override bool DropsMaterial(Enum @enum)
        {
            // This is true only when every bit of the TypeOfTalentBookMaterial argument is set in
            // TalentBooksRewarded, so a zero value also passes.
            if (@enum is TypeOfTalentBookMaterial type) return TalentBooksRewarded.HasFlag(type);
            // Other enum types and null never match.
            return false;
        }

        /// <inheritdoc />
        public override int[] AmountRangeDropped(Abstract.Material material, int adventureRank)
        {
            // Because arms run in order, < 28 covers rank 27 alone, where rarity 2 yields {3, 4},
            // and below 27 everything is {0}. Single-element results such as {1} for rarity 3 at
            // ranks 28 to 35 hold one value, not a pair. Trace: rank 40 with rarity 2 reaches < 45
            // and yields {1, 2}. From rank 45 on, rarities 3 and 4 both give {0, 3}.
            return adventureRank switch
            {
                < 27 => new int[1],
                < 28 => (material.Rarity == 2 ? new[] { 3, 4 } : new int[1]),
                < 36 => (material.Rarity switch
                {
                    3 => new[] { 1 },
                    2 => new[] { 2, 3 },
                    _ => new int[1],
                }),
                < 45 => (material.Rarity switch
                {
                    3 => new[] { 2 },
                    2 => new[] { 1, 2 },
                    _ => new int[1],
                }),
                _ => (material.Rarity switch
                {
                    4 => new[] { 0, 3 },
                    3 => new[] { 0, 3 },
                    2 => new[] { 2, 3 },
                    _ => new int[1],
                }),
            };
        }
    }
}
