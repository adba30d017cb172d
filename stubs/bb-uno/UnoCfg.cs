// Stand-in for the host app's framework (bb-uno): the app's config, string pairs read from a JSON file.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace Talmenix.Uno
{
    public static class UnoCfgModuleClass
    {
        /// <summary>
        /// The config file, a JSON object of keys and values.
        /// </summary>
        public static string ConfigPath;
        static Dictionary<string, string> _content;

        public static Dictionary<string, string> RawContent()
        {
            if (_content == null)
            {
                Reload();
            }
            return _content;
        }

        public static void Reload() => _content = File.Exists(ConfigPath) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(ConfigPath)) : new Dictionary<string, string>();
    }

    public static class UnoCfgAppModuleClass
    {
        public static bool Has(string key) => UnoCfgModuleClass.RawContent().ContainsKey(key);
        public static bool GetBool(string key) => Has(key) && bool.Parse(GetString(key));
        public static float GetFloat(string key) => Has(key) ? float.Parse(GetString(key), CultureInfo.InvariantCulture) : 0f;
        public static int GetInt(string key) => Has(key) ? int.Parse(GetString(key), CultureInfo.InvariantCulture) : 0;
        public static string GetString(string key) => UnoCfgModuleClass.RawContent().TryGetValue(key, out string value) ? value : null;
    }

    public static class UnoCfgAudioMasterExt
    {
        public static bool AudioMasterResourcesModeEnabled() => UnoCfgAppModuleClass.GetBool(nameof(AudioMasterResourcesModeEnabled));
        public static bool DisableAudioMasterV2() => UnoCfgAppModuleClass.GetBool(nameof(DisableAudioMasterV2));
        public static bool DisplayAudioSubtitles() => UnoCfgAppModuleClass.GetBool(nameof(DisplayAudioSubtitles));
    }

    public static class UnoCfgAppIntiailzierExt
    {
        public static bool ManualInitialize() => UnoCfgAppModuleClass.GetBool(nameof(ManualInitialize));
    }

    public static class UnoCfgExtUnoSceneLoaderEntry
    {
        public static string LoadingSceneName() => UnoCfgAppModuleClass.GetString(nameof(LoadingSceneName));
    }
}

namespace Talmenix.Uno.AssetBundleManager
{
    public static class GoogleBundleExtension
    {
        public static bool GoogleBundleEnabled() => UnoCfgAppModuleClass.GetBool(nameof(GoogleBundleEnabled));
    }
}
