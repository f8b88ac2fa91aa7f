/*
 * Joins DaysOfWeek into one comma-separated string, e.g. "Monday, Thursday"; an empty list gives
 * an empty string.
 */
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Interfaces
{
    interface IWeeklyDomainDrop
    {
        List<DayOfWeek> DaysOfWeek { get; }

        public string GetDaysOfWeekString()
        {
            return string.Join(", ", DaysOfWeek);
        }
    }
}
