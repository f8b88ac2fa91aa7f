/*
 * A reward source that checks whether it drops a material passed as any enum member.
 */
using System;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IDailyRewardSource : IRewardSource
    {
        bool DropsMaterial(Enum @enum);
    }
}
