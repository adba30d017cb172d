/*
 * Tests UniApi.ReflectInvoke and SelfADOutputUniData.IsDefault. Every ReflectInvoke case goes
 * through the Invoke helper with "default" as the fallback, so a bad lookup, a wrong argument
 * count, a missing generic type or a throwing target each shows up as that string rather than as
 * an exception.
 */
using System;
using System.Collections.Generic;
using Talmenix.Uno.UniApi.DataConvert;
using Xunit;

/// <summary>
/// Targets for ReflectInvoke, looked up in this assembly.
/// </summary>
public static class ReflectTargets
{
    public static string Echo(string a) => a;
    public static string Echo(string a, string b) => a + b;
    public static T Make<T>() where T : new() => new T();
    public static int Throws() => throw new InvalidOperationException();
}

public class UniApiTests
{
    /// <summary>
    /// Generics stays null unless a test targets the generic Make.
    /// </summary>
    static object Invoke(string asm, string type, string method, object[] args, Type[] generics = null) =>
        UniApi.ReflectInvoke(asm, type, method, args, generics, "default");

    [Fact]
    public void MissingAssemblyTypeOrMethod_GivesTheDefault()
    {
        Assert.Equal("default", Invoke("NoSuchAssembly", "ReflectTargets", "Echo", new object[] { "a" }));
        Assert.Equal("default", Invoke("Tests", "NoSuchType", "Echo", new object[] { "a" }));
        Assert.Equal("default", Invoke("Tests", "ReflectTargets", "NoSuchMethod", new object[] { "a" }));
        // Echo exists only with one and two parameters, so three arguments match nothing.
        Assert.Equal("default", Invoke("Tests", "ReflectTargets", "Echo", new object[] { "a", "b", "c" }));
    }

    [Fact]
    public void TargetThatThrows_GivesTheDefault()
    {
        Assert.Equal("default", Invoke("Tests", "ReflectTargets", "Throws", null));
    }

    [Fact]
    public void GenericMethod_IsTakenOnlyWithGenericTypes()
    {
        // Without a generic type argument Make cannot be invoked; with List<int> it returns a new
        // list.
        Assert.Equal("default", Invoke("Tests", "ReflectTargets", "Make", null));
        Assert.IsType<List<int>>(Invoke("Tests", "ReflectTargets", "Make", null, new[] { typeof(List<int>) }));
    }

    [Fact]
    public void TwoArgumentCountsOfOneName_BothAnswerInOneProcess()
    {
        Assert.Equal("a", Invoke("Tests", "ReflectTargets", "Echo", new object[] { "a" }));
        Assert.Equal("ab", Invoke("Tests", "ReflectTargets", "Echo", new object[] { "a", "b" }));
        // Repeating the one-argument call after the two-argument one checks that the overload is
        // chosen by argument count on each call.
        Assert.Equal("c", Invoke("Tests", "ReflectTargets", "Echo", new object[] { "c" }));
    }

    [Fact]
    public void SelfADOutput_IsDefaultOnlyWithNoIconAndNoAudio()
    {
        Assert.True(new SelfADOutputUniData().IsDefault);
        Assert.False(new SelfADOutputUniData { icon = "logo.png" }.IsDefault);
        Assert.False(new SelfADOutputUniData { audio = new[] { new SelfADOutputUniDataAudio() } }.IsDefault);
    }
}
