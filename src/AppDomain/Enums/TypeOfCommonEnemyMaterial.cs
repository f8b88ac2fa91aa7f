/*
 * A flags set of common enemy drop families with one bit each from 1 to 1024, so a reward source
 * can name several at once.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum TypeOfCommonEnemyMaterial : long
    {
        Unknown = 0,
        Slime = 1,
        Mask = 2,
        Arrowhead = 4,
        Scroll = 8,
        HoarderInsignia = 16,
        FatuiInsignia = 32,
        Nectar = 64,
        RuinChaos = 128,
        Handguard = 256,
        Spectral = 512,
        FungalSpore = 1024
    }
}
