/*
 * A reward source that returns the material sets it offers on a given weekday.
 */
using GenshinAssistant.AppDomain.Models.Collections;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IWeeklyRewardSource : IRewardSource
    {
        List<MaterialSet> GetMaterialSets(DayOfWeek day);
    }
}
