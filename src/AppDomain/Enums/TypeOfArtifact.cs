/*
 * A flags set of artifact sets with one bit per set, so a single value can list every set a source
 * rewards, as IRewardArtifact does. For example, Adventurer | Berserker is 5.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum TypeOfArtifact : long
    {
        Unknown = 0,
        Adventurer = 1,
        ArchaicPetra = 2,
        Berserker = 4,
        BlizzardStrayer = 8,
        BloodstainedChivalry = 16,
        BraveHeart = 32,
        CrimsonWitchOfFlames = 64,
        DefendersWill = 128,
        EmblemOfSeveredFate = 256,
        Gambler = 512,
        GladiatorsFinale = 1024,
        HeartOfDepth = 2048,
        HuskOfOpulentDreams = 4096,
        Instructor = 8192,
        Lavawalker = 16384,
        LuckyDog = 32768,
        MaidenBeloved = 65536,
        MartialArtist = 131072,
        NoblesseOblige = 262144,
        OceanHuedClam = 524288,
        PaleFlame = 1048576,
        PrayersForDestiny = 2097152,
        PrayersForIllumination = 4194304,
        PrayersForWisdom = 8388608,
        PrayersToSpringtime = 16777216,
        ResolutionOfSojourner = 33554432,
        RetracingBolide = 67108864,
        Scholar = 134217728,
        ShimenawasReminiscence = 268435456,
        TenacityOfTheMillelith = 536870912,
        TheExile = 1073741824,
        /// <summary>
        /// The long backing is needed because ThunderingFury is 2^31, which no longer fits a signed
        /// int. Later members climb to 2^38 at EchoesOfAnOffering.
        /// </summary>
        ThunderingFury = 2147483648,
        Thundersoother = 4294967296,
        TinyMiracle = 8589934592,
        TravelingDoctor = 17179869184,
        ViridescentVenerer = 34359738368,
        WanderersTroupe = 68719476736,
        VermillionHereafter = 137438953472,
        EchoesOfAnOffering = 274877906944
    }
}
