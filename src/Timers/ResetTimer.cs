/*
 * CountDownTimer that counts down resetUnix, which it takes as the total duration in milliseconds,
 * ticking once a second. It forwards each tick's remaining milliseconds and the finish to the
 * given callbacks, either of which may be null.
 */
using System;

using Android.OS;

namespace GenshinAssistant.Timers;

internal class ResetTimer : CountDownTimer
{
    private readonly Action<long> _onTick;
    private readonly Action _onFinish;

    public ResetTimer(long resetUnix, Action<long> onTick, Action onFinish)
        : base(resetUnix, 1000)
    {
        _onTick = onTick;
        _onFinish = onFinish;
    }

    public override void OnFinish()
    {
        _onFinish?.Invoke();
    }

    public override void OnTick(long millisUntilFinished)
    {
        _onTick?.Invoke(millisUntilFinished);
    }
}
