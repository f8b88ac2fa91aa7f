/*
 * Answers whether a material, given as any enum member, is dropped.
 */
using GenshinAssistant.AppDomain.Enums;
using System;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IEnemyDrop
    {
        bool DropsMaterial(Enum @enum);
    }
}
