/*
 * A flags set of weapon ascension material series stored as long, one bit each from 1 to 256.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum TypeOfWeaponAscensionMaterial : long
    {
        Unknown = 0,
        Aerosiderite = 1,
        Boreal = 2,
        Dandelion = 4,
        Decarabians = 8,
        Elixir = 16,
        Guyun = 32,
        DistantSea = 64,
        Narukami = 128,
        Mask = 256
    }
}
