/*
 * A flags set of weekly boss drops stored as long, one bit per drop from 1 up to 131072 (2^17), so
 * one value can list several drops. Unlike TypeOfArtifact, its highest bit still fits an int.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum TypeOfWeeklyBossMaterial : long
    {
        Unknown = 0,
        DragonLordsCrown = 1,
        BloodjadeBranch = 2,
        GildedScale = 4,
        TailOfBoreas = 8,
        RingOfBoreas = 16,
        SpiritLocketOfBoreas = 32,
        DvalinsPlume = 64,
        DvalinsClaw = 128,
        DvalinsSigh = 256,
        TuskOfMonocerosCaeli = 512,
        ShardOfAFoulLegacy = 1024,
        ShadowOfTheWarrior = 2048,
        MoltenMoment = 4096,
        HellfireButterfly = 8192,
        AshenHeart = 16384,
        MudraOfTheMaleficGeneral = 32768,
        TearsOfTheCalamitousGod = 65536,
        TheMeaningOfAeons = 131072
    }
}
