/*
 * Tests the lunar calendar and holiday lookups and the coroutines and timers of UNI.Tools, which
 * use ToolsUniApi.Update as their frame clock. Coroutines and timers advance only when a frame is
 * pumped, so each test either counts frames one by one or loops with Host.RunFramesUntil. Both can
 * be stopped by the handle returned when they start or by the GameObject given as owner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Talmenix.Uno;
using Talmenix.Uno.AssetBundleManager;
using UnityEngine;
using Xunit;

public class ToolsTests
{
    [Fact]
    public void Calendar_GivesTheLunarDate_IncludingALeapMonth()
    {
        ChineseLunisolarCalendar springFestival = UNI.Tools.CreateChineseCalendar(new DateTime(2024, 2, 10));
        // Month and Day are lunar values, so the first day of the new lunar year reads as month 1,
        // day 1, with no leap.
        Assert.Equal((2024, 1, 1, false), (springFestival.Year, springFestival.Month, springFestival.Day, springFestival.IsLeapMonth));
        // 2023 repeated its second month: 2023-04-01 is the 11th of the leap second month.
        ChineseLunisolarCalendar leap = UNI.Tools.CreateChineseCalendar(new DateTime(2023, 4, 1));
        Assert.Equal((2, 11, true), (leap.Month, leap.Day, leap.IsLeapMonth));
        ChineseLunisolarCalendar afterLeap = UNI.Tools.CreateChineseCalendar(new DateTime(2023, 5, 1));
        Assert.Equal((3, 12, false), (afterLeap.Month, afterLeap.Day, afterLeap.IsLeapMonth));
    }

    [Fact]
    public void Holidays_SolarAndLunar()
    {
        Assert.Equal(ChineseHoliday.NationalDay, UNI.Tools.GetHoliday(new DateTime(2024, 10, 1)));
        Assert.Equal(ChineseHoliday.SpringFestival, UNI.Tools.GetHoliday(new DateTime(2024, 2, 10)));
        Assert.Equal(ChineseHoliday.MidAutumnFestival, UNI.Tools.GetHoliday(new DateTime(2024, 9, 17)));
        Assert.True(UNI.Tools.IsInHoliday(new DateTime(2009, 5, 28)));
        Assert.False(UNI.Tools.IsInHoliday(new DateTime(2024, 3, 5)));
        // 2009 repeated its fifth month: the 5th of the leap month is not the Dragon Boat Festival.
        Assert.Equal(ChineseHoliday.DragonBoatFestival, UNI.Tools.GetHoliday(new DateTime(2009, 5, 28)));
        Assert.False(UNI.Tools.IsInHoliday(new DateTime(2009, 6, 27)));
    }

    /// <summary>
    /// The coroutine adds one entry each time it resumes, so the list length counts the frames it
    /// has run.
    /// </summary>
    static IEnumerator Counting(List<int> frames)
    {
        while (true)
        {
            frames.Add(frames.Count);
            yield return null;
        }
    }

    static IEnumerator Inner(List<string> steps)
    {
        steps.Add("inner");
        yield return null;
    }

    static IEnumerator Outer(List<string> steps)
    {
        steps.Add("start");
        yield return null;
        // Yielding the work holds the coroutine until the function has returned, after which
        // Result is 42.
        var work = new AsyncOperationYieldFunc<int>(() =>
        {
            Thread.Sleep(50);
            return 6 * 7;
        });
        yield return work;
        steps.Add("result " + work.Result);
        // Yielding an IEnumerator runs it as a nested coroutine before Outer goes on to add "end".
        yield return Inner(steps);
        steps.Add("end");
    }

    [Fact]
    public void Coroutine_StepsEachFrame_WaitingOnWhatItYields()
    {
        var steps = new List<string>();
        UNI.Tools.CoroutineStart(Outer(steps), null);
        // Starting a coroutine does not run its first step. The first Update runs it up to the
        // first yield.
        Assert.Empty(steps);
        ToolsUniApi.Update(0.02f);
        Assert.Equal(new[] { "start" }, steps);
        // The 50 ms wait makes the number of frames unknown, so frames are pumped until all four
        // entries exist.
        Host.RunFramesUntil(() => steps.Count == 4);
        Assert.Equal(new[] { "start", "result 42", "inner", "end" }, steps);
    }

    [Fact]
    public void Coroutine_StoppedByIdOrRefObj_NoLongerRuns()
    {
        var owner = new GameObject("owner");
        var byId = new List<int>();
        var byOwner = new List<int>();
        uint id = UNI.Tools.CoroutineStart(Counting(byId), null);
        UNI.Tools.CoroutineStart(Counting(byOwner), owner);
        // One frame runs both coroutines once. After the stop by id, byId stays at 1 while byOwner
        // reaches 2 on the next frame.
        ToolsUniApi.Update(0.02f);
        UNI.Tools.CoroutineStop(id);
        ToolsUniApi.Update(0.02f);
        Assert.Single(byId);
        Assert.Equal(2, byOwner.Count);

        // Stopping by owner ends the coroutine that was started with that GameObject.
        UNI.Tools.CoroutineStop(owner);
        ToolsUniApi.Update(0.02f);
        Assert.Equal(2, byOwner.Count);
    }

    [Fact]
    public void Timers_CountFrameTime()
    {
        int timeouts = 0;
        var intervals = new List<int>();
        int frames = 0;
        int fixedFrames = 0;
        var owner = new GameObject("owner");
        UNI.Tools.TimerTimeout(0.1f, () => timeouts++);
        UNI.Tools.TimerInterval(0.1f, intervals.Add, owner);
        UNI.Tools.TimerFrameLoop(() => frames++, owner);
        UNI.Tools.TimerFixedFrameLoop(() => fixedFrames++, owner);
        // Six frames of 0.05 s make 0.3 s. The 0.1 s timeout fires once, the interval fires three
        // times with its running count 1, 2, 3, and the frame loop runs once per frame.
        for (int i = 0; i < 6; i++)
        {
            ToolsUniApi.Update(0.05f);
        }
        Assert.Equal(1, timeouts);
        Assert.Equal(new[] { 1, 2, 3 }, intervals);
        Assert.Equal(6, frames);
        // The fixed-step loop is checked against a range rather than an exact count.
        Assert.InRange(fixedFrames, 14, 15);
        // This stops the three timers tied to owner so they do not keep running in frames pumped
        // by later tests.
        UNI.Tools.TimerRemove(owner);
    }

    [Fact]
    public void Timers_RemovedByTimerOrRefObj_NoLongerRun()
    {
        var owner = new GameObject("owner");
        int byTimer = 0;
        int byOwner = 0;
        SimpleTimer timer = UNI.Tools.TimerFrameLoop(() => byTimer++);
        UNI.Tools.TimerInterval(0.02f, count => byOwner = count, owner);
        UNI.Tools.TimerTimeout(1f, () => byOwner = -1, owner);
        // The first frame gives byTimer 1 and the 0.02 s interval its first count. After both
        // removals, the 1 s frame runs neither timer, and the owner's timeout does not set byOwner
        // to -1.
        ToolsUniApi.Update(0.02f);
        UNI.Tools.TimerRemove(timer);
        UNI.Tools.TimerRemove(owner);
        ToolsUniApi.Update(1f);
        Assert.Equal((1, 1), (byTimer, byOwner));
    }
}
