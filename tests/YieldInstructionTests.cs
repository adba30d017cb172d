/*
 * Tests the yield instructions that run a delegate on another thread: keepWaiting stays true while
 * the delegate runs and turns false once it returns or throws, and AsyncOperationYieldFunc also
 * holds the result. A ManualResetEventSlim keeps the delegate running until the test releases it.
 */
using System;
using System.Threading;
using Talmenix.Uno.AssetBundleManager;
using Xunit;

public class YieldInstructionTests
{
    [Fact]
    public void YieldAction_WaitsWhileTheActionRunsOnAnotherThread()
    {
        var gate = new ManualResetEventSlim();
        int worker = 0;
        var wait = new AsyncOperationYieldAction(() =>
        {
            worker = Environment.CurrentManagedThreadId;
            gate.Wait();
        });
        // Gives the worker time to start and block on the gate before keepWaiting is checked.
        Thread.Sleep(50);
        Assert.True(wait.keepWaiting);
        Assert.True(wait.MoveNext());

        gate.Set();
        // SpinUntil returns false if keepWaiting is still true after 5000 ms, so the test fails
        // instead of hanging.
        Assert.True(SpinWait.SpinUntil(() => !wait.keepWaiting, 5000));
        Assert.NotEqual(Environment.CurrentManagedThreadId, worker);
        Assert.False(wait.MoveNext());
    }

    [Fact]
    public void YieldAction_StopsWaitingWhenTheActionThrows()
    {
        var wait = new AsyncOperationYieldAction(() => throw new InvalidOperationException());
        Assert.True(SpinWait.SpinUntil(() => !wait.keepWaiting, 5000));
    }

    [Fact]
    public void YieldFunc_HoldsTheResultOnceDone_AndDefaultWhenItThrows()
    {
        var gate = new ManualResetEventSlim();
        var wait = new AsyncOperationYieldFunc<string>(() =>
        {
            gate.Wait();
            return "done";
        });
        Assert.True(wait.keepWaiting);
        gate.Set();
        Assert.True(SpinWait.SpinUntil(() => !wait.keepWaiting, 5000));
        Assert.Equal("done", wait.Result);

        var failing = new AsyncOperationYieldFunc<int>(() => throw new InvalidOperationException());
        Assert.True(SpinWait.SpinUntil(() => !failing.keepWaiting, 5000));
        // After the delegate throws, Result is default(int), which is 0.
        Assert.Equal(0, failing.Result);
    }
}
