/*
 * Male and Female hold their drawable resource ids as values, and Unknown is zero.
 */
using System;

namespace GenshinAssistant.AppDomain.Enums
{
    internal enum Gender
    {
        Unknown = 0,
        Male = Resource.Drawable.Male,
        Female = Resource.Drawable.Female
    }
}
