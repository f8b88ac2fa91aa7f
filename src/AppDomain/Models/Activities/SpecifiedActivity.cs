/*
 * A GameActivity that starts tracking with a new SpecifiedReset built from its init-only Duration,
 * which is zero if never set.
 */
using GenshinAssistant.Singletons;
using System;

namespace GenshinAssistant.AppDomain.Models.Activities
{
    // 하루 중 특정 시간에 접속하는 과제
    class SpecifiedActivity : GameActivity
    {
        public TimeSpan Duration { get; init; }

        public override Reset StartTracking()
        {
            return new SpecifiedReset(Duration);
        }
    }
}
