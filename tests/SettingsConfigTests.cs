/*
 * Tests app settings storage, the config file reader, scene loading through a loading scene, and
 * log forwarding. The config tests write JSON to a fixed file in the temp directory through
 * WriteConfig, which points UnoCfgModuleClass.ConfigPath at it and reloads. Loading takes its
 * default loading-scene name from that config and needs a pumped frame to finish a load.
 */
using System.IO;
using System.Linq;
using Talmenix.Uno;
using Xunit;

public class SettingsConfigTests
{
    [Fact]
    public void AppSettings_SetThenGet_AndMissingKeysGiveTheDefault()
    {
        // Each typed getter reads back what Set stored. GetString with a default still returns the
        // stored value when the key exists.
        UNI.AppSettings.Set("name", "Mia");
        UNI.AppSettings.Set("level", 3);
        UNI.AppSettings.Set("volume", 0.5f);
        UNI.AppSettings.Set("sound", true);
        Assert.Equal("Mia", UNI.AppSettings.Get<string>("name"));
        Assert.Equal("Mia", UNI.AppSettings.GetString("name"));
        Assert.Equal("Mia", UNI.AppSettings.GetString("name", "x"));
        Assert.Equal(3, UNI.AppSettings.GetInt("level"));
        Assert.Equal(0.5f, UNI.AppSettings.GetFloat("volume", 1f));
        Assert.True(UNI.AppSettings.GetBool("sound"));
        Assert.True(UNI.AppSettings.HasKey("level"));

        UNI.AppSettings.DeleteKey("level");
        Assert.False(UNI.AppSettings.HasKey("level"));
        // After DeleteKey the getters return the default they are given, or the type's default (0,
        // 0f, false) when none is given.
        Assert.Equal(0, UNI.AppSettings.GetInt("level"));
        Assert.Equal(7, UNI.AppSettings.GetInt("level", 7));
        Assert.Equal(2.5f, UNI.AppSettings.GetFloat("missing", 2.5f));
        Assert.Equal(0f, UNI.AppSettings.GetFloat("missing"));
        Assert.True(UNI.AppSettings.GetBool("missing", true));
        Assert.Equal("x", UNI.AppSettings.GetString("missing", "x"));
        Assert.Equal(9, UNI.AppSettings.Get("missing", 9));

        // Changing a provider is checked only through the types recorded on AppSettingsUniApi.
        UNI.AppSettings.ChangeProvider(typeof(string));
        UNI.AppSettings.ChangePersistantProvider(typeof(int));
        Assert.Equal(typeof(string), AppSettingsUniApi.Provider);
        Assert.Equal(typeof(int), AppSettingsUniApi.PersistantProvider);
    }

    /// <summary>
    /// Each call overwrites the same file and then reloads. A test therefore sees only the latest
    /// JSON, with nothing merged from earlier content.
    /// </summary>
    static void WriteConfig(string json)
    {
        UnoCfgModuleClass.ConfigPath = Path.Combine(Path.GetTempPath(), "uno-config-test.json");
        File.WriteAllText(UnoCfgModuleClass.ConfigPath, json);
        UNI.Cfg.Reload();
    }

    [Fact]
    public void Cfg_ReadsTheConfigFile_AndReloadReadsItAgain()
    {
        // Every value is a JSON string, and the typed getters parse them, for example "3" to 3 and
        // "1.5" to 1.5f.
        WriteConfig(@"{""speed"": ""1.5"", ""lives"": ""3"", ""title"": ""Farm"", ""GoogleBundleEnabled"": ""true"",
            ""AudioMasterResourcesModeEnabled"": ""true"", ""DisableAudioMasterV2"": ""false"", ""DisplayAudioSubtitles"": ""true"",
            ""ManualInitialize"": ""true"", ""LoadingSceneName"": ""Loading""}");
        Assert.Equal("Farm", UNI.Cfg.RawContent()["title"]);
        Assert.True(UNI.Cfg.App.Has("lives"));
        Assert.Equal(3, UNI.Cfg.App.GetInt("lives"));
        Assert.Equal(1.5f, UNI.Cfg.App.GetFloat("speed"));
        Assert.Equal("Farm", UNI.Cfg.App.GetString("title"));
        Assert.True(UNI.Cfg.App.GetBool("GoogleBundleEnabled"));
        Assert.True(UNI.Cfg.App.GoogleBundleEnabled());
        Assert.True(UNI.Cfg.App.AudioMasterResourcesModeEnabled());
        Assert.False(UNI.Cfg.App.DisableAudioMasterV2());
        Assert.True(UNI.Cfg.App.DisplayAudioSubtitles());
        Assert.True(UNI.Cfg.App.ManualInitialize());
        Assert.Equal("Loading", UNI.Cfg.App.LoadingSceneName());

        // After reloading with only a title, keys from the previous file are gone: Has is false,
        // and GetInt and GoogleBundleEnabled fall back to 0 and false.
        WriteConfig(@"{""title"": ""Zoo""}");
        Assert.Equal("Zoo", UNI.Cfg.App.GetString("title"));
        Assert.False(UNI.Cfg.App.Has("lives"));
        Assert.Equal(0, UNI.Cfg.App.GetInt("lives"));
        Assert.False(UNI.Cfg.App.GoogleBundleEnabled());
    }

    [Fact]
    public void Loading_LoadsTheNextSceneThroughTheLoadingScene_UntilTheNextFrame()
    {
        WriteConfig(@"{""LoadingSceneName"": ""Loading""}");
        // With one argument, LoadScene uses LoadingSceneName from the config, here "Loading". The
        // load stays in progress until a frame runs.
        UNI.Loading.LoadScene("Farm");
        Assert.True(UNI.Loading.IsLoading());
        Assert.Equal("Farm", UNI.Loading.NexeSceneName());
        Assert.Equal("Loading", UNI.Loading.LoadingSceneName());
        ToolsUniApi.Update(0.02f);
        Assert.False(UNI.Loading.IsLoading());

        // An explicit second argument overrides the configured loading scene.
        UNI.Loading.LoadScene("Zoo", "ZooLoading");
        Assert.Equal("ZooLoading", UNI.Loading.LoadingSceneName());
        Assert.True(UNI.Loading.IsLoading());
    }

    [Fact]
    public void Log_WritesEachLevelsObjectsOnOneLine()
    {
        HostCalls.Received.Clear();
        // Each level's arguments go on one line after the method name. Error with no arguments
        // records the name alone.
        UNI.Log.Info("a", 1);
        UNI.Log.Debug("b");
        UNI.Log.Warning("c", 2, 3);
        UNI.Log.Error();
        UNI.Log.Excepiton("e");
        Assert.Equal(new[] { "ULogUniApi.Info a 1", "ULogUniApi.Debug b", "ULogUniApi.Warning c 2 3", "ULogUniApi.Error",
            "ULogUniApi.Excepiton e" }, Host.Calls());
    }
}
