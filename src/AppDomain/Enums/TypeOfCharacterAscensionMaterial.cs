/*
 * A flags set of ascension material kinds stored as long, one bit each from 1 to 64.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum TypeOfCharacterAscensionMaterial : long
    {
        Unknown = 0,
        Agnidus = 1,
        Diamond = 2,
        Prithiva = 4,
        Shivada = 8,
        Vajrada = 16,
        Varunada = 32,
        Vayuda = 64
    }
}
