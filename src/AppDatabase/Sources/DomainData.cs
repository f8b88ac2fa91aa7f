/*
 * Builds the fixed list of domains from literals. Each of the sixteen entries is created as a
 * DomainOfMastery, DomainOfForgery or DomainOfBlessing and cast to Domain so that all of them fit
 * one List<Domain>. Each kind fills its own reward field with enum members joined by bitwise OR.
 * Every entry also carries a name, description, drawable id and single Location, and most add a
 * collection of recommended elements. GetData keeps no state, and each call returns new objects,
 * so callers never share instances.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using System.Collections.Generic;

namespace GenshinAssistant.AppDatabase.Sources
{
    /// <summary>
    /// The class has no fields or constructor logic, so every instance gives the same result from
    /// GetData and instances need not be shared.
    /// </summary>
    internal class DomainData
    {
        /// <summary>
        /// Each call runs the whole initializer again. It allocates sixteen domain objects plus a
        /// new RecommendedElements collection for each entry that sets one, so edits a caller makes
        /// never reach later calls. The list keeps the written order: three DomainOfMastery
        /// entries, then three DomainOfForgery, then ten DomainOfBlessing. Elements are typed as
        /// Domain, so code reading the list must test or cast to a subclass to reach members
        /// declared only there. The (Domain) cast only widens and cannot fail at run time.
        /// </summary>
        public List<Domain> GetData() =>
            new()
            {
                (Domain)new DomainOfMastery()
                {
                    // TalentBooksRewarded ORs three TypeOfTalentBookMaterial members into one
                    // value. All three stay recoverable only if each member is a distinct bit; a
                    // test such as (value & TypeOfTalentBookMaterial.Ballad) != 0 then finds
                    // Ballad here. RecommendedElements is filled through a target-typed new() in
                    // the order written, Pyro then Electro.
                    Name = "Forsaken Rift",
                    Icon = Resource.Drawable.forsaken_rift,
                    Description = "It is said in ancient times, people would venture into the valley to seek out the ancient tree on the altar. They would whisper their secrets into the tree hole, relieving themselves of the burden of keeping the secrets to themselves. The Forsaken Rift is filled with long-forgotten secrets.",
                    Location = Location.Mondstadt,
                    TalentBooksRewarded = TypeOfTalentBookMaterial.Freedom | TypeOfTalentBookMaterial.Resistance | TypeOfTalentBookMaterial.Ballad,
                    RecommendedElements = new()
                    {
                        Element.Pyro,
                        Element.Electro,
                    }
                },
                (Domain)new DomainOfMastery()
                {
                    // This Liyue mastery entry follows the same layout as Forsaken Rift. It joins
                    // Prosperity, Diligence and Gold into one reward value and lists three
                    // recommended elements.
                    Name = "Taishan Mansion",
                    Icon = Resource.Drawable.taishan_mansion,
                    Description = "Once, people who sought the path of the adepti had to pass the trials of heavens and earth. Taishan Mansion served as the trial of \"earth\". Now that the adepti have long departed from this realm, Taishan Mansion has also turned into a common treasure trove.",
                    Location = Location.Liyue,
                    TalentBooksRewarded = TypeOfTalentBookMaterial.Prosperity | TypeOfTalentBookMaterial.Diligence | TypeOfTalentBookMaterial.Gold,
                    RecommendedElements = new()
                    {
                        Element.Hydro,
                        Element.Cryo,
                        Element.Electro,
                    }
                },
                (Domain)new DomainOfMastery()
                {
                    // Inazuma's mastery entry. Its element collection holds the single value
                    // Electro.
                    Name = "Violet Court",
                    Icon = Resource.Drawable.violet_court,
                    Description = "Sometime in the ancient past, the mountains rose higher than the skies, and the earth was larger than heaven's dome. But one day, the mirror shattered, and the oceans arose. In these legends, this caused the court of the primeval sakura to become sundered from the other islands.",
                    Location = Location.Inazuma,
                    TalentBooksRewarded = TypeOfTalentBookMaterial.Transience | TypeOfTalentBookMaterial.Elegance | TypeOfTalentBookMaterial.Light,
                    RecommendedElements = new()
                    {
                        Element.Electro,
                    }
                },
                (Domain)new DomainOfForgery()
                {
                    // DomainOfForgery stores its reward in WeaponAscensionSetsRewarded rather than
                    // TalentBooksRewarded. Three TypeOfWeaponAscensionMaterial members are ORed
                    // into that one value under the same distinct-bit rule, so Decarabians, Boreal
                    // and Dandelion can each be tested for separately.
                    Name = "Cecilia Garden",
                    Icon = Resource.Drawable.cecilia_garden,
                    Description = "The Cecilia flowers that only grow on high cliffs once bloomed in the greenhouses here. The ancient civilization that once enjoyed the scent of the Cecilia was lost, and so too was the sea of white flowers.",
                    Location = Location.Mondstadt,
                    WeaponAscensionSetsRewarded = TypeOfWeaponAscensionMaterial.Decarabians | TypeOfWeaponAscensionMaterial.Boreal | TypeOfWeaponAscensionMaterial.Dandelion,
                    RecommendedElements = new()
                    {
                        Element.Cryo,
                        Element.Pyro,
                        Element.Electro,
                    }
                },
                (Domain)new DomainOfForgery()
                {
                    // Liyue's forgery entry. Guyun, Elixir and Aerosiderite are joined into its
                    // one reward value, and two elements are recommended.
                    Name = "Hidden Palace of Lianshan Formula",
                    Icon = Resource.Drawable.hidden_palace_of_lianshan_formula,
                    Description = "The operation of the Lianshan Formula created endless thunderstorms within the bowels of the mountain. It is said that the rumbling sounds of thunder that one hears outside the domain's gates call out to the curious souls.",
                    Location = Location.Liyue,
                    WeaponAscensionSetsRewarded = TypeOfWeaponAscensionMaterial.Guyun | TypeOfWeaponAscensionMaterial.Elixir | TypeOfWeaponAscensionMaterial.Aerosiderite,
                    RecommendedElements = new()
                    {
                        Element.Pyro,
                        Element.Cryo,
                    }
                },
                (Domain)new DomainOfForgery()
                {
                    // Inazuma's forgery entry, rewarding DistantSea, Narukami and Mask. This Mask
                    // is a TypeOfWeaponAscensionMaterial member, unrelated to
                    // TypeOfCommonEnemyMaterial.Mask, because the two belong to different enum
                    // types.
                    Name = "Court of Flowing Sand",
                    Icon = Resource.Drawable.court_of_flowing_sand,
                    Description = "They say that in antediluvian times now lost to history, there was once a foolish ruler who dreamed of building a high garden in honor of the white sacred tree over the primordial sands. Now, dead silence fills the kingdom built on sand, but the obsessions of the past remain.",
                    Location = Location.Inazuma,
                    WeaponAscensionSetsRewarded = TypeOfWeaponAscensionMaterial.DistantSea | TypeOfWeaponAscensionMaterial.Narukami | TypeOfWeaponAscensionMaterial.Mask,
                    RecommendedElements = new()
                    {
                        Element.Geo,
                        Element.Cryo,
                    }
                },
                (Domain)new DomainOfBlessing()
                {
                    // DomainOfBlessing stores artifact sets in ArtifactsRewarded, here two
                    // TypeOfArtifact members ORed together across lines. Every blessing entry in
                    // this list combines exactly two sets.
                    Name = "Domain of Guyun",
                    Icon = Resource.Drawable.domain_of_guyun,
                    Description = "Delusions and disappointments of an ancient ambition to lead humanity are gathered here. Its refuses to give up on its lofty ambitions, though it is for now consigned to fester in the cavernous depths of Guyun.",
                    Location = Location.Liyue,
                    ArtifactsRewarded =
                        TypeOfArtifact.ArchaicPetra |
                        TypeOfArtifact.RetracingBolide,
                    RecommendedElements = new()
                    {
                        Element.Electro,
                    }
                },
                (Domain)new DomainOfBlessing()
                {
                    // Mondstadt blessing entry. ThunderingFury and Thundersoother form its reward
                    // value, and Pyro is its only recommended element.
                    Name = "Midsummer Courtyard",
                    Icon = Resource.Drawable.midsummer_courtyard,
                    Description = "With the fall of the ancient lost civilization, the once prosperous and magnificent Sommernachtgarten was also buried underground, leaving only its ancient trees and stones to remember its past glory.",
                    Location = Location.Mondstadt,
                    ArtifactsRewarded =
                        TypeOfArtifact.ThunderingFury |
                        TypeOfArtifact.Thundersoother,
                    RecommendedElements = new()
                    {
                        Element.Pyro,
                    }
                },
                (Domain)new DomainOfBlessing()
                {
                    // Rewards ViridescentVenerer and MaidenBeloved. The initializer ends after
                    // ArtifactsRewarded with a trailing comma, which C# accepts in object
                    // initializers.
                    Name = "Valley of Remembrance",
                    Icon = Resource.Drawable.valley_of_remembrance,
                    Description = "After a period of time, the people of the continent lost track of the past. They attempt to explore downwards, searching for the things that they had forgotten. On the other side of the ancient tree's hollow, the secrets of yesterday have become today's treasures.",
                    Location = Location.Mondstadt,
                    ArtifactsRewarded =
                        TypeOfArtifact.ViridescentVenerer |
                        TypeOfArtifact.MaidenBeloved,
                },
                (Domain)new DomainOfBlessing()
                {
                    // Liyue blessing entry pairing CrimsonWitchOfFlames with Lavawalker, with Cryo
                    // as its single recommended element.
                    Name = "Hidden Palace of Zhou Formula",
                    Icon = Resource.Drawable.hidden_palace_of_zhou_formula,
                    Description = "There is a secret ritual that can conceal one gate out of eight, cutting off the route for evil to escape. This ritual was performed here long ago, sealing demons within this labyrinth. Rumor has it that the Method to fit Pillars with Zhou Formula presently seals an evil Chi.",
                    Location = Location.Liyue,
                    ArtifactsRewarded =
                        TypeOfArtifact.CrimsonWitchOfFlames |
                        TypeOfArtifact.Lavawalker,
                    RecommendedElements = new()
                    {
                        Element.Cryo,
                    }
                },
                (Domain)new DomainOfBlessing()
                {
                    // Combines BloodstainedChivalry and NoblesseOblige into one reward value, with
                    // Geo as the single recommendation.
                    Name = "Clear Pool and Mountain Cavern",
                    Icon = Resource.Drawable.clear_pool_and_mountain_cavern,
                    Description = "Mt. Aocang is a place of secret wonders. What at first merely seems like beautiful scenery in fact conceals a stone cave that connects to the heavens and breathes out clouds. Nonetheless, this is not how the saying \"where the clouds emerge\" was derived.",
                    Location = Location.Liyue,
                    ArtifactsRewarded =
                        TypeOfArtifact.BloodstainedChivalry |
                        TypeOfArtifact.NoblesseOblige,
                    RecommendedElements = new()
                    {
                        Element.Geo,
                    }
                },
                (Domain)new DomainOfBlessing()
                {
                    // The only entry whose Location is Dragonspine. Its element collection holds
                    // four values, the largest count in the list, shared only with The Lost
                    // Valley.
                    Name = "Peak of Vindagnyr",
                    Icon = Resource.Drawable.peak_of_vindagnyr,
                    Description = "This city entombed in snow once had a proud, romantic name to call its own, just as the mountain itself was once lush and verdant in the ancient past. But after the nail that froze the skies over descended upon this mountain, the festive site where priests ascended to face the heavens can no longer hear its voice, nor will those priests ever return again.",
                    Location = Location.Dragonspine,
                    ArtifactsRewarded =
                        TypeOfArtifact.BlizzardStrayer |
                        TypeOfArtifact.HeartOfDepth,
                    RecommendedElements = new()
                    {
                        Element.Pyro,
                        Element.Electro,
                        Element.Geo,
                        Element.Anemo,
                    }
                },
                (Domain)new DomainOfBlessing()
                {
                    // Liyue blessing entry combining TenacityOfTheMillelith with PaleFlame and
                    // recommending Hydro, Cryo and Geo in that order.
                    Name = "Ridge Watch",
                    Icon = Resource.Drawable.ridge_watch,
                    Description = "Standing proudly over the start of the ridge, these ancient city ruins overlook both north and south, both mountain and river, like a boundary marker. Legend has it that its gates and blessings are only open to those whose hearts are lit with an eternal blaze.",
                    Location = Location.Liyue,
                    ArtifactsRewarded =
                        TypeOfArtifact.TenacityOfTheMillelith |
                        TypeOfArtifact.PaleFlame,
                    RecommendedElements = new()
                    {
                        Element.Hydro,
                        Element.Cryo,
                        Element.Geo,
                    }
                },
                (Domain)new DomainOfBlessing()
                {
                    // Inazuma blessing entry. EmblemOfSeveredFate and ShimenawasReminiscence make
                    // up its reward value.
                    Name = "Momiji-Dyed Court",
                    Icon = Resource.Drawable.momiji_dyed_court,
                    Description = "This court is ever a silent scene of falling red leaves. Perhaps lost causes and unforgettable loves may follow the veins of the earth and coalesce into the fruits of the court's white tree.",
                    Location = Location.Inazuma,
                    ArtifactsRewarded =
                        TypeOfArtifact.EmblemOfSeveredFate |
                        TypeOfArtifact.ShimenawasReminiscence,
                    RecommendedElements = new()
                    {
                        Element.Pyro,
                        Element.Cryo,
                    }
                },
                (Domain)new DomainOfBlessing()
                {
                    // Inazuma blessing entry combining HuskOfOpulentDreams and OceanHuedClam, with
                    // Electro listed before Hydro among its elements.
                    Name = "Slumbering Court",
                    Icon = Resource.Drawable.momiji_dyed_court,
                    Description = "This great hall stood when Seirai Island neither had the name it has now, nor had it yet been stained with the color of thunder. The scenery within will probably never change, either.",
                    Location = Location.Inazuma,
                    ArtifactsRewarded =
                        TypeOfArtifact.HuskOfOpulentDreams |
                        TypeOfArtifact.OceanHuedClam,
                    RecommendedElements = new()
                    {
                        Element.Electro,
                        Element.Hydro,
                    }
                },
                (Domain)new DomainOfBlessing()
                {
                    // The only entry whose Location is Chasm. VermillionHereafter and
                    // EchoesOfAnOffering form its reward value. It recommends the same four
                    // elements, in the same order, as Peak of Vindagnyr.
                    Name = "The Lost Valley",
                    Icon = 0,
                    Description = "The ancient ritual grounds were buried beneath the earth amidst a cataclysm that tore heaven and earth asunder before being uplifted by the descent of an alien object, and finally unveiled by a destructive battle that resulted from a betrayal. Nonetheless, those who once frequented this place are no more.",
                    Location = Location.Chasm,
                    ArtifactsRewarded =
                        TypeOfArtifact.VermillionHereafter |
                        TypeOfArtifact.EchoesOfAnOffering,
                    RecommendedElements = new()
                    {
                        Element.Pyro,
                        Element.Electro,
                        Element.Geo,
                        Element.Anemo,
                    }
                },
            };
    }
}
