/*
 * Holds a single event material kind, with the value 1.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    internal enum TypeOfEventMaterial
    {
        CrownOfInsight = 1
    }
}
