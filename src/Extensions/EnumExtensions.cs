/*
 * Turns game-domain enum values into display names. Each ResolveName overload spells out only the
 * members whose display text differs from the identifier, and for every other member it falls back
 * to the enum's ToString(). Members that are missing from a switch, including any added later,
 * therefore show their raw identifier, for example "DistantSea" versus a one-word name. ToInt
 * gives the numeric value of any enum whose underlying type is int.
 */
using System;
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.Extensions
{
    internal static class EnumExtensions
    {
        /// <summary>
        /// The explicit cases insert spaces between words, and any unlisted specialty returns its
        /// identifier unchanged.
        /// </summary>
        public static string ResolveName(this TypeOfLocalSpeciality material)
            => material switch
            {
                TypeOfLocalSpeciality.WindwheelAster => "Windwheel Aster",

                TypeOfLocalSpeciality.PhilanemoMushroom => "Philanemo Mushroom",

                TypeOfLocalSpeciality.SilkFlower => "Silk Flower",

                TypeOfLocalSpeciality.DandelionSeed => "Dandelion Seed",

                TypeOfLocalSpeciality.CorLapis => "Cor Lapis",

                TypeOfLocalSpeciality.CallaLily => "Calla Lily",

                TypeOfLocalSpeciality.GlazeLily => "Glaze Lily",

                TypeOfLocalSpeciality.SeaGanoderma => "Sea Ganoderma",

                TypeOfLocalSpeciality.JueyunChili => "Jueyun Chili",

                TypeOfLocalSpeciality.NoctilucousJade => "Noctilucous Jade",

                TypeOfLocalSpeciality.CrystalMarrow => "Crystal Marrow",

                TypeOfLocalSpeciality.SmallLampGrass => "Small Lamp Grass",

                TypeOfLocalSpeciality.NakuWeed => "Naku Weed",

                TypeOfLocalSpeciality.SakuraBloom => "Sakura Bloom",


                _ => material.ToString(),
            };

        /// <summary>
        /// Arrowhead becomes "Arrow Head", so the display name is not a mechanical split of the
        /// identifier.
        /// </summary>
        public static string ResolveName(this TypeOfCommonEnemyMaterial material)
           => material switch
           {
               TypeOfCommonEnemyMaterial.Arrowhead => "Arrow Head",

               TypeOfCommonEnemyMaterial.HoarderInsignia => "Hoarder Insignia",

               TypeOfCommonEnemyMaterial.FatuiInsignia => "Fatui Insignia",

               _ => material.ToString(),
           };

        /// <summary>
        /// Only the four multi-word elite materials are listed, and the rest fall through to
        /// ToString().
        /// </summary>
        public static string ResolveName(this TypeOfEliteEnemyMaterial material)
           => material switch
           {
               TypeOfEliteEnemyMaterial.MistGrass => "Mist Grass",

               TypeOfEliteEnemyMaterial.LeyLine => "Ley Line",

               TypeOfEliteEnemyMaterial.RuinChaos => "Ruin Chaos",

               TypeOfEliteEnemyMaterial.SentinelChaos => "Sentinel Chaos",

               _ => material.ToString(),
           };

        /// <summary>
        /// Each listed boss material maps identifier words to spaced words, and an unlisted member
        /// returns its identifier.
        /// </summary>
        public static string ResolveName(this TypeOfNormalBossMaterial material)
           => material switch
           {
               TypeOfNormalBossMaterial.HurricaneSeed => "Hurricane Seed",

               TypeOfNormalBossMaterial.CrystallineBloom => "Crystalline Bloom",

               TypeOfNormalBossMaterial.HoarfrostCore => "Hoarfrost Core",

               TypeOfNormalBossMaterial.LightningPrism => "Lightning Prism",

               TypeOfNormalBossMaterial.BasaltPillar => "Basalt Pillar",

               TypeOfNormalBossMaterial.CleansingHeart => "Cleansing Heart",

               TypeOfNormalBossMaterial.EverflameSeed => "Everflame Seed",

               TypeOfNormalBossMaterial.JuvenileJade => "Juvenile Jade",

               TypeOfNormalBossMaterial.MarionetteCore => "Marionette Core",

               TypeOfNormalBossMaterial.PerpetualHeart => "Perpetual Heart",

               TypeOfNormalBossMaterial.SmolderingPearl => "Smoldering Pearl",

               _ => material.ToString(),
           };

        /// <summary>
        /// DistantSea is the only member given a custom name, so every other weapon ascension
        /// material displays its identifier.
        /// </summary>
        public static string ResolveName(this TypeOfWeaponAscensionMaterial material)
            => material switch
            {
                TypeOfWeaponAscensionMaterial.DistantSea => "Distant Sea",

                _ => material.ToString(),
            };

        /// <summary>
        /// These names add apostrophes and lowercase "of", "a" and "the", which is why they are
        /// hard-coded: splitting the identifier on capitals would give "Dvalins Plume" or "Shard Of
        /// A Foul Legacy".
        /// </summary>
        public static string ResolveName(this TypeOfWeeklyBossMaterial material)
            => material switch
            {
                TypeOfWeeklyBossMaterial.TailOfBoreas => "Tail of Boreas",

                TypeOfWeeklyBossMaterial.RingOfBoreas => "Ring of Boreas",

                TypeOfWeeklyBossMaterial.SpiritLocketOfBoreas => "Spirit Locket of Boreas",

                TypeOfWeeklyBossMaterial.DvalinsPlume => "Dvalin's Plume",

                TypeOfWeeklyBossMaterial.DvalinsClaw => "Dvalin's Claw",

                TypeOfWeeklyBossMaterial.DvalinsSigh => "Dvalin's Sigh",

                TypeOfWeeklyBossMaterial.TuskOfMonocerosCaeli => "Tusk of Monoceros Caeli",

                TypeOfWeeklyBossMaterial.ShardOfAFoulLegacy => "Shard of a Foul Legacy",

                TypeOfWeeklyBossMaterial.ShadowOfTheWarrior => "Shadow of the Warrior",

                TypeOfWeeklyBossMaterial.DragonLordsCrown => "Dragon Lord's Crown",

                TypeOfWeeklyBossMaterial.BloodjadeBranch => "Bloodjade Branch",

                TypeOfWeeklyBossMaterial.GildedScale => "Gilded Scale",

                _ => material.ToString(),
            };

        /// <summary>
        /// Spaced names cover four series, and other series fall back to ToString().
        /// </summary>
        public static string ResolveName(this WeaponSeries series)
            => series switch
            {
                WeaponSeries.PrimordialJade => "Primordial Jade",

                WeaponSeries.GnosticHymn => "Gnostic Hymn",

                WeaponSeries.MillennialMovement => "Millennial Movement",

                WeaponSeries.WanderersTroupe => "Wanderers Troupe",

                _ => series.ToString(),
            };

        /// <summary>
        /// Only GoldenAppleArchipelago needs spacing; every other location displays its identifier
        /// as-is.
        /// </summary>
        public static string ResolveName(this Location location)
            => location switch
            {
                Location.GoldenAppleArchipelago => "Golden Apple Archipelago",

                _ => location.ToString(),
            };

        /// <summary>
        /// The enum arrives boxed, and the cast through object unboxes it to int, which only
        /// succeeds when the enum's underlying type is int; a byte- or long-backed enum throws
        /// InvalidCastException.
        /// </summary>
        public static int ToInt(this Enum @enum) => (int)(object)@enum;
    }
}
