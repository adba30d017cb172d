/*
 * Loads the three host assemblies by name, writes and reads back a setting and logs through UNI,
 * then starts a coroutine and calls ToolsUniApi.Update in 1/60 steps until that coroutine flips
 * done.
 */
using System;
using System.Collections;
using System.Reflection;
using Talmenix.Uno;
using Talmenix.Uno.AssetBundleManager;

/// <summary>
/// The host's part first (its assemblies loaded, frames run), then a module's calls through UNI.
/// </summary>
static class Program
{
    static void Main()
    {
        foreach (string host in new[] { "bb-uno", "bb-uno-internal", "Assembly-CSharp" })
        {
            Assembly.Load(host);
        }

        UNI.AppSettings.Set("playerName", "Mia");
        Console.WriteLine("setting read back: " + UNI.AppSettings.GetString("playerName"));
        UNI.Log.Info("hello from a module", 42);

        bool done = false;
        UNI.Tools.CoroutineStart(SumOnPoolThread(() => done = true), null);
        // Only onDone at the coroutine's end sets done, so a coroutine that never finishes keeps
        // this loop running forever.
        while (!done)
        {
            ToolsUniApi.Update(1f / 60);
        }
    }

    static IEnumerator SumOnPoolThread(Action onDone)
    {
        var work = new AsyncOperationYieldFunc<long>(() =>
        {
            long sum = 0;
            // The sum 1..1000000 is 500000500000, past int's range, hence long.
            for (int i = 1; i <= 1000000; i++)
            {
                sum += i;
            }
            return sum;
        });
        yield return work;
        Console.WriteLine("result from the pool thread: " + work.Result);
        onDone();
    }
}
