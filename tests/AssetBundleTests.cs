/*
 * Tests the asset bundle calls of UNI.AssetBundle against two bundles and two packages that the
 * constructor builds afresh. It then checks the outcome through the static LoadedBundles and
 * LoadedAssets sets of AssetBundleManagerUniApi. In the unload test the effects pile up from call
 * to call, so each assertion there depends on every call before it.
 */
using System.Collections.Generic;
using Talmenix.Uno.AssetBundleManager;
using UnityEngine;
using Xunit;

public class AssetBundleTests
{
    static readonly GameObject _button = new GameObject("button");
    static readonly GameObject _panel = new GameObject("panel");

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test. The four static
    /// collections are cleared first because they outlive the instance.
    /// </summary>
    public AssetBundleTests()
    {
        AssetBundleManagerUniApi.Bundles.Clear();
        AssetBundleManagerUniApi.Packages.Clear();
        AssetBundleManagerUniApi.LoadedBundles.Clear();
        AssetBundleManagerUniApi.LoadedAssets.Clear();
        AssetBundleManagerUniApi.Bundles["ui"] = new List<Object> { _button, _panel };
        // A second, distinct object also named "button" makes a name lookup report two bundles,
        // while LoadAsset is expected to return _button from "ui".
        AssetBundleManagerUniApi.Bundles["ui-hd"] = new List<Object> { new GameObject("button") };
        AssetBundleManagerUniApi.Packages["base"] = new List<string> { "ui" };
        // The bundle "sounds" is never added, so "extra" is a known package that still fails the
        // existence check.
        AssetBundleManagerUniApi.Packages["extra"] = new List<string> { "sounds" };
    }

    [Fact]
    public void LoadAndFind_AssetsOfTheBundles()
    {
        Assert.True(UNI.AssetBundle.IsReady());
        Assert.Same(_button, UNI.AssetBundle.LoadAsset<GameObject>("button"));
        Assert.Contains("ui", AssetBundleManagerUniApi.LoadedBundles);
        Assert.Same(_panel, UNI.AssetBundle.LoadAssetAsync<GameObject>("panel").asset);
        Assert.Same(_panel, UNI.AssetBundle.LoadAssetAsync<GameObject>("panel", false).asset);
        Assert.Same(_panel, UNI.AssetBundle.LoadAssetAsync<GameObject>("panel", false, false).asset);
        Assert.Null(UNI.AssetBundle.LoadAsset<GameObject>("nowhere"));
        Assert.Null(UNI.AssetBundle.LoadAssetAsync<GameObject>("nowhere").asset);

        Assert.True(UNI.AssetBundle.CheckBundleExists("ui"));
        Assert.False(UNI.AssetBundle.CheckBundleExists("sounds"));
        Assert.True(UNI.AssetBundle.CheckPackageExists("base"));
        // Every name given must pass: "base" alone is true, but "extra" fails on its missing
        // bundle and "unknown" fails because it is not a package.
        Assert.False(UNI.AssetBundle.CheckPackageExists(new[] { "base", "extra" }));
        Assert.False(UNI.AssetBundle.CheckPackageExists(new[] { "base", "unknown" }));
        Assert.True(UNI.AssetBundle.IsAssetExists("panel"));
        Assert.False(UNI.AssetBundle.IsAssetExists("nowhere"));
        Assert.Equal(new[] { "button", "panel" }, UNI.AssetBundle.FindAllAssetNames("ui"));
        Assert.Equal(new[] { "ui", "ui-hd" }, UNI.AssetBundle.FindAllAssetBundleNameByAsset("button"));
    }

    [Fact]
    public void UnloadFlags_UnloadTheBundleAndItsLoadedAssets()
    {
        // Unloading the bundle alone drops "ui" from LoadedBundles but leaves _button in
        // LoadedAssets. Adding the second flag also removes every asset of "ui" from LoadedAssets.
        UNI.AssetBundle.LoadAsset<GameObject>("button", true);
        Assert.DoesNotContain("ui", AssetBundleManagerUniApi.LoadedBundles);
        Assert.Contains(_button, AssetBundleManagerUniApi.LoadedAssets);
        Assert.Same(_button, UNI.AssetBundle.LoadAsset<GameObject>("button", true, true));
        Assert.DoesNotContain(_button, AssetBundleManagerUniApi.LoadedAssets);
        Assert.Same(_panel, UNI.AssetBundle.LoadAssetAsync<GameObject>("panel", true, true).asset);
        Assert.DoesNotContain("ui", AssetBundleManagerUniApi.LoadedBundles);

        UNI.AssetBundle.LoadAsset<GameObject>("button");
        UNI.AssetBundle.UnloadAssetBundle("ui", false);
        Assert.Empty(AssetBundleManagerUniApi.LoadedBundles);
        Assert.Contains(_button, AssetBundleManagerUniApi.LoadedAssets);

        UNI.AssetBundle.LoadAsset<GameObject>("panel");
        // Loading "panel" put "ui" back into LoadedBundles, so unloading with true removes both
        // _button and _panel, although _button came from an earlier load.
        UNI.AssetBundle.UnloadAllAssetBundle(true);
        Assert.Empty(AssetBundleManagerUniApi.LoadedBundles);
        Assert.Empty(AssetBundleManagerUniApi.LoadedAssets);

        UNI.AssetBundle.LoadAsset<GameObject>("panel");
        UNI.AssetBundle.UnloadAssetBundleCache(false);
        Assert.Empty(AssetBundleManagerUniApi.LoadedBundles);
        Assert.Single(AssetBundleManagerUniApi.LoadedAssets);
    }
}
