/*
 * Normal boss drops stored as long, numbered consecutively from 1 to 15 with Unknown as zero, so
 * each member has its own value. DragonheirsFalseFin is last at 15.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum TypeOfNormalBossMaterial : long
    {
        Unknown = 0,
        HurricaneSeed = 1,
        CrystallineBloom = 2,
        HoarfrostCore = 3,
        LightningPrism = 4,
        BasaltPillar = 5,
        CleansingHeart = 6,
        EverflameSeed	= 7,
        JuvenileJade = 8,
        MarionetteCore = 9,
        PerpetualHeart = 10,
        SmolderingPearl = 11,
        StormBeads = 12,
        DewOfRepudiation = 13,
        RiftbornRegalia = 14,
        DragonheirsFalseFin  = 15
    }
}
