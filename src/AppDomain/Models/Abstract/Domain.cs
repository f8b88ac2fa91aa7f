/*
 * Defines the abstract base for domains. Subclasses supply the type label, title, subtitle,
 * material sets and the drop range for each material and adventure rank. The base class turns
 * those ranges into display text and yes/no drop checks, and maps a material enum to a challenge
 * name. It also fetches the challenge list from `Database` by `Name` and opens the domain screen
 * with that name. Every subclass shares a fixed resin cost.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Challenges;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.AppDomain.Models.Abstract
{
    internal abstract class Domain : GIEntity, ICostResin, IRewardSource
    {
        public Location Location { get; init; }
        public string Description { get; init; }
        public List<Element> RecommendedElements { get; init; } = new();
        public const string DOMAIN_OF_MASTERY = "Domain of Mastery";
        public const string DOMAIN_OF_FORGERY = "Domain of Forgery";
        public const string DOMAIN_OF_BLESSING = "Domain of Blessing";
        public const string TALENT_MATERIALS = "Talent Materials";
        public const string WEAPON_MATERIALS = "Weapon Materials";
        public const string ARTIFACT_SETS = "Artifact Sets";
        public abstract string TypeOfDomain { get; }
        public abstract string GetTitle();
        public abstract string GetSubtitle();
        public abstract bool DropsMaterial(Enum @enum);
        /// <summary>
        /// Matches constant patterns on the boxed enum, and these patterns also check the enum
        /// type. So a value from another enum with the same number falls through to "Unknown
        /// Challenge". Any `TypeOfArtifact` value maps to "Artifacts".
        /// </summary>
        public string NameOfChallenge(Enum @enum)
        {
            return @enum switch
            {
                TypeOfTalentBookMaterial.Diligence => "Realm of Slumber",
                TypeOfTalentBookMaterial.Gold => "Circle of Embers",
                TypeOfTalentBookMaterial.Prosperity => "Altar of Flames",
                TypeOfTalentBookMaterial.Freedom => "Heart of the Flames",
                TypeOfTalentBookMaterial.Resistance => "Frozen Abyss",
                TypeOfTalentBookMaterial.Ballad => "Frosted Altar",
                TypeOfTalentBookMaterial.Transience => "Reign of Violet",
                TypeOfTalentBookMaterial.Elegance => "Thundering Valley",
                TypeOfTalentBookMaterial.Light => "Vine-infested Ruins",
                TypeOfWeaponAscensionMaterial.Narukami => "Altar of Sands",
                TypeOfWeaponAscensionMaterial.Decarabians => "City of Reflections",
                TypeOfWeaponAscensionMaterial.Dandelion => "Submerged Valley",
                TypeOfWeaponAscensionMaterial.Mask => "Sand Burial",
                TypeOfWeaponAscensionMaterial.Guyun => "Thundercloud",
                TypeOfWeaponAscensionMaterial.Elixir => "Thundering Ruins",
                TypeOfWeaponAscensionMaterial.Aerosiderite => "Trial Grounds of Thunder",
                TypeOfWeaponAscensionMaterial.DistantSea => "Sunken Sands",
                TypeOfWeaponAscensionMaterial.Boreal => "Ruins of Thirsting Capital",
                TypeOfArtifact => "Artifacts",
                _ => "Unknown Challenge"
            };
        }
        public abstract List<MaterialSet> GetMaterialSets();
        /// <summary>
        /// Picks the label from the runtime subclass of this instance. The blessing case reuses the
        /// `ARTIFACT_SETS` constant, so its label changes if that constant changes.
        /// </summary>
        public string TypeOfMaterialDrop() => this switch
        {
            Models.Sources.Domains.DomainOfMastery => "Talent Level-Up Materials",
            Models.Sources.Domains.DomainOfForgery => "Weapon Ascension Materials",
            Models.Sources.Domains.DomainOfBlessing => ARTIFACT_SETS,
            _ => "Unknown"
        };
        /// <summary>
        /// Subclasses return the drop amounts for a material at an adventure rank. Callers here
        /// treat null, an empty array or a single 0 as "no drop".
        /// </summary>
        public abstract int[] AmountRangeDropped(Material material, int adventureRank);
        public string AmountRangeDroppedToString(Material material, int adventureRank)
        {
            var range = AmountRangeDropped(material, adventureRank);
            // Shows a dash when nothing drops, otherwise the entries joined by hyphens, e.g. {2,
            // 3} becomes "2-3" and {1} becomes "1".
            return range == null || range.Length == 0 || (range.Length == 1 && range[0] == 0)
                ? "—" : string.Join('-', range);
        }
        public bool DropsMaterial(Material material, int adventureRank)
        {
            var range = AmountRangeDropped(material, adventureRank);
            // Uses the same test as the string method. A single non-zero entry, or any range of
            // two or more entries, counts as a drop.
            return range != null && range.Length > 0 && (range.Length > 1 || range[0] != 0);
        }
        public List<DomainChallenge> GetDomainChallenges()
        {
            // A failed lookup yields a fresh empty list instead of the out value.
            return !Database.TryGetDomainChallenges(Name, out var challenges) ? (new()) : challenges;
        }
        public void LaunchView(BaseActivity activity, Action callback)
        {
            // Passes only `Name`, under the "Domain" key; the callback argument is not passed on.
            Views.Launch.ActivityClearTop<DomainActivity, string>(activity, KeyValuePair.Create("Domain", Name));
        }
        /// <summary>
        /// Not virtual, so every domain subclass reports 20.
        /// </summary>
        public int ResinCost => 20;
    }
}
