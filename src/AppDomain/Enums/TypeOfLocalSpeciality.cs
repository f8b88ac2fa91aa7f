/*
 * Local specialities stored as long, numbered consecutively from 1 to 25, with Unknown as zero.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum TypeOfLocalSpeciality : long
    {
        Unknown = 0,
        CallaLily = 1,
        Cecilia = 2,
        DandelionSeed = 3,
        PhilanemoMushroom = 4,
        SmallLampGrass = 5,
        Valberry = 6,	
        WindwheelAster = 7,	
        Wolfhook = 8,
        CorLapis = 9,
        GlazeLily = 10,	
        JueyunChili = 11,
        NoctilucousJade = 12,
        Qingxin = 13,
        SilkFlower = 14,
        Starconch = 15,	
        Violetgrass = 16,
        AmakumoFruit = 17,
        CrystalMarrow = 18,
        Dendrobium = 19,
        NakuWeed = 20,
        Onikabuto = 21,
        SakuraBloom = 22,
        SangoPearl = 23,
        SeaGanoderma = 24,
        /// <summary>
        /// FluorescentFungus is last at 25, so a new member needs a number not already used, such
        /// as 26, to keep every value distinct.
        /// </summary>
        FluorescentFungus = 25
    }
}
