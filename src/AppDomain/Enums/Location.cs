/*
 * A flags set of regions with one bit per region, from 1 up to 2048. One value can mark several
 * places, and Unknown is zero.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum Location
    {
        Unknown = 0,
        Teyvat = 1,
        Mondstadt = 2,
        Dragonspine = 4,
        Liyue = 8,
        GoldenAppleArchipelago = 16,
        Inazuma = 32,
        Sumeru = 64,
        Fontaine = 128,
        Natian = 256,
        Snezhnaya = 512,
        Enkanomiya = 1024,
        Chasm = 2048
    }
}
