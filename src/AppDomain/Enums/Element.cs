/*
 * A flags set of elements with one bit each, so one value can combine several.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum Element
    {
        Unknown = 0,
        Physical = 1,
        Anemo = 2,
        Cryo = 4,
        Dendro = 8,
        Electro = 16,
        Geo = 32,
        Hydro = 64,
        Pyro = 128
    }
}
