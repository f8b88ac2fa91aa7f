/*
 * A flags set of party roles. None is zero, and the others combine bitwise.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    [Flags]
    internal enum Role
    {
        None = 0,
        MainDPS = 1,
        SupportDPS = 2,
        Support = 4,
    }
}
