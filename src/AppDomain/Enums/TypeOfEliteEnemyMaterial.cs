/*
 * A flags set of elite enemy drop families stored as long, one bit each from 1 to 512.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum TypeOfEliteEnemyMaterial : long
    {
        Unknown = 0,
        Horn = 1,
        LeyLine = 2,
        Bone = 4,
        MistGrass = 8,
        Sacrificial = 16,
        RuinChaos = 32,
        SentinelChaos = 64,
        Prism = 128,
        Concealed = 256,
        Statuette = 512,
    }
}
