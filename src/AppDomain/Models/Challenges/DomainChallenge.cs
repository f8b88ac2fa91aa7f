/*
 * Plain data for one domain challenge level. The challenge holds its requirements, objectives,
 * notes and disorders, plus a list of `EnemyWave` entries, and each entry groups `Wave` items that
 * give an enemy, its count and element.
 */
using GenshinAssistant.AppDomain.Enums;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Challenges
{
    internal class Wave
    {
        public int Amount { get; init; }
        public string Enemy { get; init; }
        public Element Element { get; init; }
    }
    internal class EnemyWave
    {
        public List<Wave> Waves { get; init; }
    }
    internal class DomainChallenge
    {
        public string Level { get; init; }
        public List<string> LeyLineDisorders { get; init; }
        public int AdventureRank { get; init; }
        public int PartyLevel { get; init; }
        public List<string> Objectives { get; init; }
        public List<EnemyWave> Waves { get; init; }
        public List<string> Notes { get; init; }
        /// <summary>
        /// Starts every list empty so initializers that leave a list out still give callers a list
        /// they can enumerate.
        /// </summary>
        public DomainChallenge()
        {
            Objectives = new();
            Waves = new();
            Notes = new();
            LeyLineDisorders = new();
        }
    }
}
