/*
 * Describes an artifact-rewarding domain and answers what it drops and how much of it. Material
 * sets come from the shared GIDatabase singleton, which is handed this instance. DropsMaterial
 * tests an artifact flag against ArtifactsRewarded. AmountRangeDropped reads a hard-coded table
 * keyed first on the domain's Name, then on the adventure rank, then on the material's rarity.
 * Title and subtitle are fixed for the type, and ToString appends the Artifacts label to Name.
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
    /// A <see cref="Abstract.Domain"/> that rewards Artifacts
    /// </summary>
    internal class DomainOfBlessing : Abstract.Domain, IDailyRewardSource, IRewardSource, IRewardArtifact
    {
        /// <inheritdoc />
        public TypeOfArtifact ArtifactsRewarded { get; init; }

        /// <inheritdoc />
        public override string TypeOfDomain { get => DOMAIN_OF_BLESSING; }

        /// <inheritdoc />
        public override List<MaterialSet> GetMaterialSets() => Singleton<GIDatabase>.Instance.GetArtifactMaterialSets(this);

        /// <inheritdoc />
        public override string ToString() => Name + " | Artifacts";

        /// <inheritdoc />
        public override bool DropsMaterial(Enum @enum)
        {
            // Only a TypeOfArtifact argument is considered. HasFlag is true when every bit of the
            // argument is also set in ArtifactsRewarded, so a combined value of several sets
            // passes only if all of them are rewarded, and a zero-valued argument always passes.
            if (@enum is TypeOfArtifact type) return ArtifactsRewarded.HasFlag(type);
            // Enum values of any other type, and null, never count as dropped here.
            return false;
        }

        /// <inheritdoc />
        public override string GetTitle() => TypeOfDomain;

        /// <inheritdoc />
        public override string GetSubtitle() => ARTIFACT_SETS;

        /// <inheritdoc />
        public override int[] AmountRangeDropped(Abstract.Material material, int adventureRank)
        {
            // Arms are tried top to bottom, so each rank bound covers only ranks that failed the
            // arm before it: for the Guyun group, < 30 means ranks 25 to 29. A result is {0} from
            // new int[1] when no rank or rarity arm applies, a single value such as {5}, or a pair
            // written lower value first. Trace: Domain of Guyun at rank 33 with rarity 4 fails <
            // 2, < 25 and < 30, matches < 35 and yields {0, 2}. From rank 35 upward the four name
            // groups share identical tiers. They differ in the rank below which everything yields
            // {0}: 2, 25, 30 and 35 respectively. Only the Guyun group answers rarity 2 with {5}
            // below rank 25. Names must match exactly. Any other name, including null, returns an
            // empty array rather than {0}.
            return Name switch
            {
                "Domain of Guyun" or "Midsummer Courtyard" => (adventureRank switch
                {
                    < 2 => new int[1],
                    < 25 => (material.Rarity switch
                    {
                        2 => new[] { 5 },
                        3 => new[] { 2, 3 },
                        _ => new int[1],
                    }),
                    < 30 => (material.Rarity switch
                    {
                        2 => new[] { 2, 3 },
                        3 => new[] { 4, 5 },
                        _ => new int[1],
                    }),
                    < 35 => (material.Rarity switch
                    {
                        3 => new[] { 6, 7 },
                        4 => new[] { 0, 2 },
                        _ => new int[1],
                    }),
                    < 40 => (material.Rarity switch
                    {
                        3 => new[] { 5, 6 },
                        4 => new[] { 1, 2 },
                        _ => new int[1],
                    }),
                    < 45 => (material.Rarity switch
                    {
                        3 => new[] { 4, 5 },
                        4 => new[] { 1, 2 },
                        5 => new[] { 0, 1 },
                        _ => new int[1],
                    }),
                    _ => (material.Rarity switch
                    {
                        3 => new[] { 3, 4 },
                        4 => new[] { 2, 3 },
                        5 => new[] { 1, 2 },
                        _ => new int[1],
                    }),
                }),
                "Valley of Remembrance" => (adventureRank switch
                {
                    < 25 => new int[1],
                    < 30 => (material.Rarity switch
                    {
                        2 => new[] { 2, 3 },
                        3 => new[] { 4, 5 },
                        _ => new int[1],
                    }),
                    < 35 => (material.Rarity switch
                    {
                        3 => new[] { 6, 7 },
                        4 => new[] { 0, 2 },
                        _ => new int[1],
                    }),
                    < 40 => (material.Rarity switch
                    {
                        3 => new[] { 5, 6 },
                        4 => new[] { 1, 2 },
                        _ => new int[1],
                    }),
                    < 45 => (material.Rarity switch
                    {
                        3 => new[] { 4, 5 },
                        4 => new[] { 1, 2 },
                        5 => new[] { 0, 1 },
                        _ => new int[1],
                    }),
                    _ => (material.Rarity switch
                    {
                        3 => new[] { 3, 4 },
                        4 => new[] { 2, 3 },
                        5 => new[] { 1, 2 },
                        _ => new int[1],
                    }),
                }),
                "Hidden Palace of Zhou Formula" or "Peak of Vindagnyr" or "Ridge Watch" or
                            "Momiji-Dyed Court" or "Slumbering Court" or "The Lost Valley" => (adventureRank switch
                            {
                    < 30 => new int[1],
                    < 35 => (material.Rarity switch
                    {
                        3 => new[] { 6, 7 },
                        4 => new[] { 0, 2 },
                        _ => new int[1],
                    }),
                    < 40 => (material.Rarity switch
                    {
                        3 => new[] { 5, 6 },
                        4 => new[] { 1, 2 },
                        _ => new int[1],
                    }),
                    < 45 => (material.Rarity switch
                    {
                        3 => new[] { 4, 5 },
                        4 => new[] { 1, 2 },
                        5 => new[] { 0, 1 },
                        _ => new int[1],
                    }),
                    _ => (material.Rarity switch
                    {
                        3 => new[] { 3, 4 },
                        4 => new[] { 2, 3 },
                        5 => new[] { 1, 2 },
                        _ => new int[1],
                    }),
                }),
                "Clear Pool and Mountain Cavern" => (adventureRank switch
                {
                    < 35 => new int[1],
                    < 40 => (material.Rarity switch
                    {
                        3 => new[] { 5, 6 },
                        4 => new[] { 1, 2 },
                        _ => new int[1],
                    }),
                    < 45 => (material.Rarity switch
                    {
                        3 => new[] { 4, 5 },
                        4 => new[] { 1, 2 },
                        5 => new[] { 0, 1 },
                        _ => new int[1],
                    }),
                    _ => (material.Rarity switch
                    {
                        3 => new[] { 3, 4 },
                        4 => new[] { 2, 3 },
                        5 => new[] { 1, 2 },
                        _ => new int[1],
                    }),
                }),
                _ => new int[0],
            };
        }
    }
}
