using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Talmenix.Uno;
using Xunit;

// The stand-ins hold static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The host's part: its assemblies loaded before any UNI call, and the engine's frames.
/// </summary>
static class Host
{
    [ModuleInitializer]
    internal static void LoadHostAssemblies()
    {
        foreach (string name in new[] { "bb-uno", "bb-uno-internal", "Assembly-CSharp" })
        {
            Assembly.Load(name);
        }
    }

    internal static void RunFramesUntil(Func<bool> condition)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition())
        {
            Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
            ToolsUniApi.Update(0.02f);
        }
    }

    /// <summary>
    /// The calls the host received since the last Clear, each as "Type.Method arg arg ...".
    /// </summary>
    internal static string[] Calls() => HostCalls.Received.Select(c => string.Join(" ", c)).ToArray();
}
