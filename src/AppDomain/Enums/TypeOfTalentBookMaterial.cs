/*
 * A flags set of talent book series stored as long, one bit each from 1 to 256.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum TypeOfTalentBookMaterial : long
    {
        Unknown = 0,
        Ballad = 1,
        Diligence = 2,
        Freedom = 4,
        Gold = 8,
        Prosperity = 16,
        Resistance = 32,
        Transience = 64,
        Elegance = 128,
        Light = 256
    }
}
