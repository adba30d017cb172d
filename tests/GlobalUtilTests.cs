/*
 * Tests the global and utility parts of UNI: JSON round trips, main-thread detection, path
 * joining, UI and mouse ray casts, thread dispatch and Unix timestamp conversion. Ray-cast queries
 * read hit lists held statically on UtilUniApi, so each ray test clears and fills those lists
 * before it queries them. Frames advance only when ToolsUniApi.Update is called. The main-thread
 * and dispatch tests pump frames on the test thread, which makes it the thread whose work counts
 * as main.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Talmenix.Uno;
using Talmenix.Uno.UniApi.DataConvert;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class GlobalUtilTests
{
    [Fact]
    public void Json_ToAndFromBothForms_SkippingBBJsonIgnore()
    {
        // installChannelDisabled and jumpFailTimes get non-default values so the asserts below can
        // show they are left out of the JSON. The other two fields and the list entry must survive
        // the round trip.
        var data = new SelfADUniData { installChannelDisabled = true, jumpFailTimes = 2, installFailTimes = 3, holidayIndex = 4 };
        data.averagePlayTimes.Add(1.5f);
        string json = UNI.Global.ToJson(data);

        BBJsonObject obj = UNI.Global.FromJson(json);
        Assert.Equal(4, (int)obj["holidayIndex"]);
        // A skipped field is absent from the parsed object, so the indexer gives null rather than
        // false.
        Assert.Null(obj["installChannelDisabled"]);

        // This is typed parsing of the same text, so skipped fields come back as their defaults
        // (false and 0) rather than the values set above.
        SelfADUniData back = UNI.Global.FromJson<SelfADUniData>(json);
        Assert.Equal((3, 4, 1.5f), (back.installFailTimes, back.holidayIndex, back.averagePlayTimes[0]));
        Assert.False(back.installChannelDisabled);
        Assert.Equal(0, back.jumpFailTimes);
        // Skipping also holds when reading: normalChannelDisabled stays false even though the JSON
        // text sets it true.
        Assert.False(UNI.Global.FromJson<SelfADUniData>(@"{""normalChannelDisabled"": true}").normalChannelDisabled);
    }

    [Fact]
    public void IsInMainThread_OnlyOnTheThreadThatRunsTheFrames()
    {
        // Running one frame on the test thread makes it the frame thread that IsInMainThread
        // compares against.
        ToolsUniApi.Update(0.02f);
        Assert.True(UNI.Global.IsInMainThread());
        bool onOtherThread = true;
        // The same query from a fresh thread must report false. Join finishes that thread before
        // the assert reads onOtherThread.
        var other = new Thread(() => onOtherThread = UNI.Global.IsInMainThread());
        other.Start();
        other.Join();
        Assert.False(onOtherThread);
    }

    [Fact]
    public void BuildPath_JoinsWithOneSlash()
    {
        // A slash already at a join is not doubled: "root/" plus "/b.txt" still gives a single
        // slash at each join.
        Assert.Equal("root/a/b.txt", UNI.Util.BuildPath("root/", new[] { "a", "/b.txt" }));
    }

    [Fact]
    public void UIRayCast_TopObjectAndLayerMask()
    {
        var top = new GameObject("top");
        var below = new GameObject("below") { layer = 5 };
        // RayCast reads its UI hits from UtilUniApi.UIResults in list order, with the first entry
        // counted as on top.
        UtilUniApi.UIResults.Clear();
        UtilUniApi.UIResults.Add(new RaycastResult { gameObject = top });
        UtilUniApi.UIResults.Add(new RaycastResult { gameObject = below });
        Assert.Equal(2, UNI.Util.RayCast().Count);
        // Mask 1 << 5 keeps only objects on layer 5, so only below is returned.
        Assert.Same(below, Assert.Single(UNI.Util.RayCast(1 << 5)).gameObject);
        Assert.True(UNI.Util.RayCastIsOnTop(top));
        // Unmasked, below is second and so not on top. With mask 1 << 5, top is dropped and below
        // becomes the first hit.
        Assert.False(UNI.Util.RayCastIsOnTop(below));
        Assert.True(UNI.Util.RayCastIsOnTop(below, 1 << 5));
    }

    [Fact]
    public void MouseRayHits_NearestAgainstAll_MaxDistanceAndLayerMask()
    {
        var near = new Collider { gameObject = new GameObject("near") };
        var far = new Collider { gameObject = new GameObject("far") { layer = 3 } };
        // Hits are added with far first, to show that the single-hit queries pick the nearest hit
        // whatever the list order.
        UtilUniApi.MouseHits.Clear();
        UtilUniApi.MouseHits.Add(new RaycastHit { collider = far, distance = 10 });
        UtilUniApi.MouseHits.Add(new RaycastHit { collider = near, distance = 2 });

        // With no limit or mask only the nearest hit counts: near matches as GameObject or
        // Collider, and far does not.
        Assert.True(UNI.Util.RayHitByMouse(near.gameObject));
        Assert.True(UNI.Util.RayHitByMouse(near));
        Assert.False(UNI.Util.RayHitByMouse(far));
        // A max distance of 1 is below near's distance of 2, so even the nearest hit is out of
        // range.
        Assert.False(UNI.Util.RayHitByMouse(near, 1f));
        // Mask 1 << 3 leaves only far on layer 3, and 20 covers its distance of 10, so far becomes
        // the nearest hit.
        Assert.True(UNI.Util.RayHitByMouse(far.gameObject, 20f, 1 << 3));
        Assert.Equal(2, UNI.Util.RayHitByMouseDetail(near.gameObject).Item2.distance);
        Assert.Same(far, UNI.Util.RayHitByMouseDetail(far, 20f, 1 << 3).Item2.collider);
        // A limit of 5 excludes far at distance 10, so the detail query reports no hit.
        Assert.False(UNI.Util.RayHitByMouseDetail(far, 5f).Item1);

        // The All variants match any hit, not just the nearest, so far is found without a mask.
        Assert.True(UNI.Util.RayHitByMouseAll(far));
        Assert.True(UNI.Util.RayHitByMouseAll(far.gameObject));
        Assert.False(UNI.Util.RayHitByMouseAll(far, 5f));
        // Mask 1 selects layer 0 only, and far is on layer 3.
        Assert.False(UNI.Util.RayHitByMouseAll(far.gameObject, 20f, 1));
        var all = UNI.Util.RayHitByMouseDetailAll(far.gameObject);
        Assert.True(all.Item1);
        // All hits come back with near (2) before far (10), which is the reverse of the order they
        // were added.
        Assert.Equal(new[] { near, far }, Array.ConvertAll(all.Item2, h => h.collider));
        // A limit of 5 keeps only near's hit.
        Assert.Single(UNI.Util.RayHitByMouseDetailAll(near, 5f).Item2);
        // The layer 3 mask keeps only far's hit, so near is not among them.
        Assert.False(UNI.Util.RayHitByMouseDetailAll(near.gameObject, 20f, 1 << 3).Item1);
    }

    [Fact]
    public void Threads_NewThreadWithItsState_MainThreadOnTheNextFrame()
    {
        var ran = new ManualResetEventSlim();
        object state = null;
        int worker = 0;
        // The second argument reaches the callback as its state. The event lets the test wait up
        // to five seconds for the worker.
        UNI.Util.RunInNewThread(s =>
        {
            state = s;
            worker = Environment.CurrentManagedThreadId;
            ran.Set();
        }, "state");
        Assert.True(ran.Wait(5000));
        Assert.Equal("state", state);
        Assert.NotEqual(Environment.CurrentManagedThreadId, worker);

        int mainRuns = 0;
        bool onMain = false;
        // RunInMainThread is called from a pool thread, so the action does not run at once;
        // mainRuns is still 0 after Wait returns.
        Task.Run(() => UNI.Util.RunInMainThread(() =>
        {
            mainRuns++;
            onMain = UNI.Global.IsInMainThread();
        })).Wait();
        Assert.Equal(0, mainRuns);
        // Two frames are pumped, and a count of 1 shows the action runs once, not once per frame,
        // on the frame thread.
        ToolsUniApi.Update(0.02f);
        ToolsUniApi.Update(0.02f);
        Assert.Equal(1, mainRuns);
        Assert.True(onMain);
    }

    [Fact]
    public void Timestamps_BothWaysAgree()
    {
        var date = new DateTime(2024, 5, 1, 12, 30, 15);
        // The millisecond string is the seconds string with the three millisecond digits appended,
        // here "250".
        string seconds = UNI.Util.DateTimeToTimeStamp(date);
        string ms = UNI.Util.DateTimeToTimeStampMS(date.AddMilliseconds(250));
        Assert.Equal(seconds + "250", ms);
        // String and numeric inputs convert back to the same time.
        Assert.Equal(date, UNI.Util.DateTimeFromTimestamp(seconds));
        Assert.Equal(date, UNI.Util.DateTimeFromTimestamp(uint.Parse(seconds)));
        Assert.Equal(date.AddMilliseconds(250), UNI.Util.DateTimeFromTimestampMS(ms));
        Assert.Equal(date.AddMilliseconds(250), UNI.Util.DateTimeFromTimestampMS(long.Parse(ms)));
        // Results are local times: zero gives the Unix epoch only after ToUniversalTime.
        Assert.Equal(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc), UNI.Util.DateTimeFromTimestamp("0").ToUniversalTime());
    }
}
