/*
 * A DailyActivity variant whose StartTracking hands its Duration to a fresh SpecifiedDailyReset on
 * each call.
 */
using GenshinAssistant.Singletons;
using System;

namespace GenshinAssistant.AppDomain.Models.Activities
{
    // 매일 특정 시간에 접속하는 과제
    class SpecifiedDailyActivity : DailyActivity
    {
        public TimeSpan Duration { get; init; }

        public override Reset StartTracking()
        {
            return new SpecifiedDailyReset(Duration);
        }
    }
}
