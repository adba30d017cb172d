/*
 * Provides one static facade, UNI, whose nested classes forward each call by name to a member in
 * another assembly through UniApi.ReflectInvoke, instead of calling the target directly. A call
 * names the assembly ("bb-uno", "bb-uno-internal" or "Assembly-CSharp"), the type and the method.
 * It packs its parameters into an object array in declaration order, or sends null when there are
 * none, and adds typeof(T) when the wrapper is generic. The returned object is then cast to the
 * wrapper's return type. Many "Assembly-CSharp" wrappers first check UniApi.IsPlatform and skip
 * the call unless the build is iOS or Android. The facade keeps no state, so this code needs no
 * particular call order.
 */
using System.Collections.Generic;
using System.Threading;
using Talmenix.Uno.UniApi.DataConvert;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using Talmenix.Uno;

/// <summary>
/// 模块名不要冲突 uni loading log
/// </summary>
public static class UNI
{
    /// <summary>
    /// Every member sends its call to the same type, Talmenix.Uno.AppSettingsUniApi. Each overload
    /// that takes a default sends the same method name as the form without one, with one more array
    /// element, so the two differ at the call only in the array's length.
    /// </summary>
    public static class AppSettings
    {
        /// <summary>
        /// The (bool) cast unboxes the result. A null result therefore throws
        /// NullReferenceException here instead of reading as false, and the same holds for every
        /// bool, int, float and DateTime wrapper in this file.
        /// </summary>
        public static bool HasKey(string key) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AppSettingsUniApi", "HasKey", new object[] { key }, null, null);

        /// <summary>
        /// A cast to string passes a null result straight through to the caller rather than
        /// throwing, unlike the value-type getters in this class.
        /// </summary>
        public static string GetString(string key) => (string)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AppSettingsUniApi", "GetString", new object[] { key }, null, null);

        /// <summary>
        /// The fallback travels as the second array element; this wrapper never compares the result
        /// with it, so whether it is used is decided by the target alone.
        /// </summary>
        public static string GetString(string key, string defulatValue) =>
            (string)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AppSettingsUniApi", "GetString",
                new object[] { key, defulatValue }, null, null);

        public static bool GetBool(string key) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AppSettingsUniApi", "GetBool", new object[] { key }, null, null);

        /// <summary>
        /// A false default is boxed and sent as a real second element, so GetBool("k", false) is a
        /// different call from GetBool("k"), even though both name "GetBool".
        /// </summary>
        public static bool GetBool(string key, bool defaultValue) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AppSettingsUniApi", "GetBool", new object[] { key, defaultValue }, null, null);

        /// <summary>
        /// Unboxing needs the exact type. If the target returns a boxed long or short, the (int)
        /// cast throws InvalidCastException even when the value, say 7, would fit in an int.
        /// </summary>
        public static int GetInt(string key) => (int)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AppSettingsUniApi",
            "GetInt", new object[] { key }, null, null);

        /// <summary>
        /// A default of 0 is boxed and sent as the second element, so it reaches the target as an
        /// explicit value rather than as a missing argument.
        /// </summary>
        public static int GetInt(string key, int defaultValue) => (int)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AppSettingsUniApi", "GetInt", new object[] { key, defaultValue }, null, null);

        /// <summary>
        /// The same exact-type rule holds here: a boxed double such as 1.5 fails the (float) cast,
        /// so the target must hand back a float.
        /// </summary>
        public static float GetFloat(string key) => (float)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AppSettingsUniApi", "GetFloat", new object[] { key }, null, null);

        public static float GetFloat(string key, float defaultValue) => (float)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AppSettingsUniApi", "GetFloat", new object[] { key, defaultValue }, null, null);

        /// <summary>
        /// Passes typeof(T) as the fifth argument; in this file only the generic wrappers fill that
        /// slot. For a value-type T, a null result throws on the cast. For a reference T, null
        /// passes through, and an object of another type throws InvalidCastException.
        /// </summary>
        public static T Get<T>(string key) => (T)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AppSettingsUniApi", "Get",
            new object[] { key }, new System.Type[] { typeof(T) }, null);

        /// <summary>
        /// typeof(T) comes from the compile-time T. Get&lt;int&gt;("k", 3) therefore sends
        /// typeof(int) together with a boxed 3 as the second element.
        /// </summary>
        public static T Get<T>(string key, T defaultValue) => (T)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AppSettingsUniApi", "Get", new object[] { key, defaultValue }, new System.Type[] { typeof(T) },
            null);

        /// <summary>
        /// The type sent is the compile-time T, not val's runtime type. Set&lt;object&gt;("k", 5)
        /// sends typeof(object) with a boxed int 5, while Set&lt;int&gt;("k", 5) sends typeof(int),
        /// so the target receives different inputs for the same value. The result of ReflectInvoke
        /// is discarded.
        /// </summary>
        public static void Set<T>(string key, T val) => UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AppSettingsUniApi",
            "Set", new object[] { key, val }, new System.Type[] { typeof(T) }, null);

        /// <summary>
        /// Nothing is returned, so a caller cannot tell from this wrapper whether the key existed;
        /// HasKey is the only check offered here.
        /// </summary>
        public static void DeleteKey(string key) => UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AppSettingsUniApi",
            "DeleteKey", new object[] { key }, null, null);

        /// <summary>
        /// The System.Type is sent as a plain array element; this wrapper neither checks it nor
        /// creates anything from it.
        /// </summary>
        public static void ChangeProvider(System.Type providerType) => UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AppSettingsUniApi", "ChangeProvider", new object[] { providerType }, null, null);

        /// <summary>
        /// Sends the same single Type argument as ChangeProvider but names a different member, so
        /// the two calls are independent of each other in this code.
        /// </summary>
        public static void ChangePersistantProvider(System.Type providerType) => UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AppSettingsUniApi", "ChangePersistantProvider", new object[] { providerType }, null, null);
    }

    /// <summary>
    /// Keyed reads and reloads go to Talmenix.Uno.UnoCfgModuleClass, while the nested App class
    /// spreads its lookups over several other types in "bb-uno" and "bb-uno-internal".
    /// </summary>
    public static class Cfg //bb-uno
    {
        /// <summary>
        /// No argument array is sent. The cast to Dictionary&lt;string, string&gt; passes a null
        /// result through, but throws InvalidCastException for a dictionary with other key or value
        /// types.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> RawContent() =>
            (System.Collections.Generic.Dictionary<string, string>)UniApi.ReflectInvoke(
                "bb-uno", "Talmenix.Uno.UnoCfgModuleClass", "RawContent", null, null, null);

        /// <summary>
        /// Returns nothing, so success or failure of the reload is not visible through this
        /// wrapper.
        /// </summary>
        public static void Reload() =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UnoCfgModuleClass", "Reload", null, null, null);


        /// <summary>
        /// Each getter targets its own type. Feature flags go to extension types such as
        /// GoogleBundleExtension or UnoCfgAudioMasterExt, keyed lookups go to UnoCfgAppModuleClass,
        /// and code-name and app-kind queries go to UnoConfExtTalmenixEntry in "bb-uno-internal".
        /// </summary>
        public static class App
        {
            /// <summary>
            /// Takes no arguments and unboxes the answer to bool, so a null result throws rather
            /// than meaning disabled.
            /// </summary>
            public static bool GoogleBundleEnabled() => (bool)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.AssetBundleManager.GoogleBundleExtension", "GoogleBundleEnabled", null, null, null);

            /// <summary>
            /// This flag and the two after it all read from UnoCfgAudioMasterExt, but each is its
            /// own call, so this code sets up no relation between their values.
            /// </summary>
            public static bool AudioMasterResourcesModeEnabled() => (bool)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UnoCfgAudioMasterExt", "AudioMasterResourcesModeEnabled", null, null, null);

            public static bool DisableAudioMasterV2() => (bool)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UnoCfgAudioMasterExt", "DisableAudioMasterV2", null, null, null);

            public static bool DisplayAudioSubtitles() => (bool)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UnoCfgAudioMasterExt", "DisplayAudioSubtitles", null, null, null);

            /// <summary>
            /// Reads from UnoCfgAppIntiailzierExt; this code does not use the value, which is left
            /// to callers.
            /// </summary>
            public static bool ManualInitialize() => (bool)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UnoCfgAppIntiailzierExt", "ManualInitialize", null, null, null);

            /// <summary>
            /// Reads the configured name from UnoCfgExtUnoSceneLoaderEntry, a different target from
            /// UNI.Loading.LoadingSceneName, so the two are separate calls that this code does not
            /// tie together.
            /// </summary>
            public static string LoadingSceneName() => (string)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UnoCfgExtUnoSceneLoaderEntry", "LoadingSceneName", null, null, null);

            /// <summary>
            /// Lets a caller test for a key before using the typed getters below, whose value-type
            /// casts throw when the result is null.
            /// </summary>
            public static bool Has(string key) =>
                (bool)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UnoCfgAppModuleClass", "Has", new object[] { key },
                    null, null);

            public static bool GetBool(string key) =>
                (bool)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UnoCfgAppModuleClass", "GetBool",
                    new object[] { key }, null, null);

            /// <summary>
            /// As with the other float getters, the target must return a boxed float exactly; a
            /// boxed double fails the cast.
            /// </summary>
            public static float GetFloat(string key) =>
                (float)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UnoCfgAppModuleClass", "GetFloat",
                    new object[] { key }, null, null);

            public static int GetInt(string key) =>
                (int)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UnoCfgAppModuleClass", "GetInt",
                    new object[] { key }, null, null);

            /// <summary>
            /// A missing or null value comes back as null through the string cast instead of
            /// throwing.
            /// </summary>
            public static string GetString(string key) => (string)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UnoCfgAppModuleClass", "GetString", new object[] { key }, null, null);

            /// <summary>
            /// Sends an empty string as the sixth argument, one of the few calls with a non-null
            /// value in that slot. UNI.Global.CodeName is a separate call to BasicEntryInternalExt,
            /// not this type.
            /// </summary>
            public static string CodeName() => (string)UniApi.ReflectInvoke("bb-uno-internal",
                "Talmenix.Uno.UnoConfExtTalmenixEntry", "CodeName", null, null, "");

            /// <summary>
            /// Passes a boxed true in the sixth slot, while NoTalmenixAtAll and IsSuperApp below
            /// pass null there.
            /// </summary>
            public static bool IsCodeNameValid() => (bool)UniApi.ReflectInvoke("bb-uno-internal",
                "Talmenix.Uno.UnoConfExtTalmenixEntry", "IsCodeNameValid", null, null, true);

            /// <summary>
            /// Unboxes straight to bool with null in the sixth slot, so a null result throws
            /// NullReferenceException here.
            /// </summary>
            public static bool NoTalmenixAtAll() => (bool)UniApi.ReflectInvoke("bb-uno-internal",
                "Talmenix.Uno.UnoConfExtTalmenixEntry", "NoTalmenixAtAll", null, null, null);

            public static bool IsSuperApp() => (bool)UniApi.ReflectInvoke("bb-uno-internal",
                "Talmenix.Uno.UnoConfExtTalmenixEntry", "IsSuperApp", null, null, null);
        }
    }

    /// <summary>
    /// Forwards to AssetBundleManagerUniApi. The load calls are generic and send typeof(T) along
    /// with their arguments, while the existence checks, name lookups and unload calls are not
    /// generic.
    /// </summary>
    public static class AssetBundle
    {
        /// <summary>
        /// Nothing in the load wrappers below checks readiness, so any call to this first is up to
        /// the caller.
        /// </summary>
        public static bool IsReady() => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "IsReady", null, null, null);

        /// <summary>
        /// T is constrained to Object and the cast back to T is a reference cast. A null result
        /// therefore passes through as null, while an asset of an unrelated type throws
        /// InvalidCastException.
        /// </summary>
        public static T LoadAsset<T>(string asset) where T : Object => (T)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "LoadAsset", new object[] { asset },
            new System.Type[] { typeof(T) }, null);

        /// <summary>
        /// The one-, two- and three-argument overloads all send the method name "LoadAsset" and
        /// differ only in array length; unloadAssetBundle is boxed as the second element.
        /// </summary>
        public static T LoadAsset<T>(string asset, bool unloadAssetBundle) where T : Object =>
            (T)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "LoadAsset",
                new object[] { asset, unloadAssetBundle }, new System.Type[] { typeof(T) }, null);

        /// <summary>
        /// unloadAllLoadedObjects is the third element, so it can only be sent together with an
        /// explicit unloadAssetBundle value.
        /// </summary>
        public static T LoadAsset<T>(string asset, bool unloadAssetBundle, bool unloadAllLoadedObjects)
            where T : Object =>
            (T)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "LoadAsset",
                new object[] { asset, unloadAssetBundle, unloadAllLoadedObjects }, new System.Type[] { typeof(T) },
                null);

        /// <summary>
        /// Returns the AssetBundleRequest without waiting. The caller reads its asset once the
        /// request is done. Because the return type is not generic, T only reaches the target
        /// through typeof(T) in the fifth argument.
        /// </summary>
        public static AssetBundleRequest LoadAssetAsync<T>(string asset) where T : Object =>
            (AssetBundleRequest)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "LoadAssetAsync", new object[] { asset },
                new System.Type[] { typeof(T) }, null);

        /// <summary>
        /// Adds unloadAssetBundle as a second element. The request itself is still returned
        /// unawaited, and a null result passes through the cast.
        /// </summary>
        public static AssetBundleRequest LoadAssetAsync<T>(string asset, bool unloadAssetBundle) where T : Object =>
            (AssetBundleRequest)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "LoadAssetAsync",
                new object[] { asset, unloadAssetBundle }, new System.Type[] { typeof(T) }, null);

        /// <summary>
        /// All three flags and the asset name travel in order. Reordering the parameters here would
        /// send them to the wrong positions at the target.
        /// </summary>
        public static AssetBundleRequest LoadAssetAsync<T>(string asset, bool unloadAssetBundle,
            bool unloadAllLoadedObjects) where T : Object => (AssetBundleRequest)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "LoadAssetAsync",
            new object[] { asset, unloadAssetBundle, unloadAllLoadedObjects }, new System.Type[] { typeof(T) }, null);

        /// <summary>
        /// Takes a bundle name, whereas IsAssetExists below takes an asset name. Each goes to its
        /// own member, so one answer does not imply the other in this code.
        /// </summary>
        public static bool CheckBundleExists(string assetBundleName) =>
            (bool)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi",
                "CheckBundleExists", new object[] { assetBundleName }, null, null);

        /// <summary>
        /// The sequence is sent as one element, not spread, and it is not enumerated here. A string
        /// argument does not bind to this overload, since string is not IEnumerable&lt;string&gt;.
        /// A string[] or List&lt;string&gt; does.
        /// </summary>
        public static bool CheckPackageExists(IEnumerable<string> packageNames) =>
            (bool)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi",
                "CheckPackageExists", new object[] { packageNames }, null, null);

        /// <summary>
        /// A single string binds here and is sent under the same method name "CheckPackageExists",
        /// so only the argument's runtime type separates the two overloads at the target.
        /// </summary>
        public static bool CheckPackageExists(string packageName) =>
            (bool)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi",
                "CheckPackageExists", new object[] { packageName }, null, null);

        public static bool IsAssetExists(string asset) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "IsAssetExists", new object[] { asset }, null,
            null);

        /// <summary>
        /// The string[] cast passes null through, so a caller iterating the result must handle null
        /// as well as an empty array.
        /// </summary>
        public static string[] FindAllAssetNames(string assetBundleName) =>
            (string[])UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi",
                "FindAllAssetNames", new object[] { assetBundleName }, null, null);

        /// <summary>
        /// Maps in the opposite direction to FindAllAssetNames, from an asset to the names of
        /// bundles. The same null pass-through applies to the result.
        /// </summary>
        public static string[] FindAllAssetBundleNameByAsset(string asset) =>
            (string[])UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi",
                "FindAllAssetBundleNameByAsset", new object[] { asset }, null, null);

        /// <summary>
        /// Takes only the flag and no bundle name, unlike UnloadAssetBundle below, which names one
        /// bundle.
        /// </summary>
        public static void UnloadAllAssetBundle(bool unloadAllLoadedObjects) => UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "UnloadAllAssetBundle",
            new object[] { unloadAllLoadedObjects }, null, null);

        /// <summary>
        /// Sends the same single flag as UnloadAllAssetBundle but to a different member, so the two
        /// are not interchangeable here.
        /// </summary>
        public static void UnloadAssetBundleCache(bool unloadAllLoadedObjects) => UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "UnloadAssetBundleCache",
            new object[] { unloadAllLoadedObjects }, null, null);

        /// <summary>
        /// The bundle name comes first and the flag second, in that order within the array.
        /// </summary>
        public static void UnloadAssetBundle(string assetBundleName, bool unloadAllLoadedObjects) => UniApi.ReflectInvoke(
            "bb-uno", "Talmenix.Uno.AssetBundleManager.AssetBundleManagerUniApi", "UnloadAssetBundle",
            new object[] { assetBundleName, unloadAllLoadedObjects }, null, null);
    }


    /// <summary>
    /// Drives scene changes through UnoLoadingUniApi. IsLoading and the two name getters query the
    /// target each time, as this class stores nothing.
    /// </summary>
    public static class Loading
    {
        public static bool IsLoading() =>
            (bool)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UnoLoadingUniApi", "IsLoading", null, null, null);
        /// <summary>
        /// The string cast passes null through, so a caller cannot assume a scene name is always
        /// present.
        /// </summary>
        public static string NexeSceneName() =>
            (string)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UnoLoadingUniApi", "NexeSceneName", null, null, null);
        /// <summary>
        /// Asks UnoLoadingUniApi, not the UnoCfgExtUnoSceneLoaderEntry type used by
        /// UNI.Cfg.App.LoadingSceneName.
        /// </summary>
        public static string LoadingSceneName() =>
            (string)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UnoLoadingUniApi", "LoadingSceneName", null, null, null);

        /// <summary>
        /// Sends only the next scene, leaving the choice of loading scene to the target. The
        /// overload below adds a second name in the same array.
        /// </summary>
        public static void LoadScene(string nextScene) => UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UnoLoadingUniApi", "LoadScene", new object[] { nextScene }, null, null);

        /// <summary>
        /// 用指定的loading场景加载场景
        /// </summary>
        /// <param name="nextScene">要加载的场景</param>
        /// <param name="otherLoadingSceneName">指定的Loading场景</param>
        public static void LoadScene(string nextScene, string otherLoadingSceneName) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UnoLoadingUniApi", "LoadScene",
                new object[] { nextScene, otherLoadingSceneName }, null, null);
    }

    /// <summary>
    /// Each level forwards to the member of ULogUniApi whose name matches the string passed,
    /// including "Excepiton" below. These strings must equal the target's member names exactly,
    /// since lookup is by name.
    /// </summary>
    public static class Log //bb-uno
    {
        /// <summary>
        /// objs is wrapped as the single element of a new array, so the target receives the whole
        /// array as one argument. Info("a", 1) sends one object[] holding "a" and a boxed 1, not
        /// two separate arguments.
        /// </summary>
        public static void Info(params object[] objs) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ULogUniApi", "Info", new object[] { objs }, null, null);

        /// <summary>
        /// Debug(null) binds null to objs itself rather than building a one-element array, so the
        /// target receives a null array inside the wrapper array. Debug() sends an empty array
        /// instead.
        /// </summary>
        public static void Debug(params object[] objs) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ULogUniApi", "Debug", new object[] { objs }, null, null);

        /// <summary>
        /// Same wrapping as Info: a single argument such as an exception object still arrives
        /// inside an object[].
        /// </summary>
        public static void Warning(params object[] objs) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ULogUniApi", "Warning", new object[] { objs }, null, null);

        public static void Error(params object[] objs) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ULogUniApi", "Error", new object[] { objs }, null, null);

        /// <summary>
        /// Forwards under the name "Excepiton"; changing that string here without the same change
        /// at the target would make the lookup miss.
        /// </summary>
        public static void Excepiton(params object[] objs) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ULogUniApi", "Excepiton", new object[] { objs }, null, null);
    }

    /// <summary>
    /// Wraps ToolsUniApi for calendar and holiday queries, coroutines and timers. CoroutineStart
    /// returns a uint and the timer starters return a SimpleTimer, which are the argument types
    /// that CoroutineStop and TimerRemove accept.
    /// </summary>
    public static class Tools // bb-uno
    {
        /// <summary>
        /// The DateTime is boxed and sent unchanged, so its Kind, whether local, UTC or
        /// unspecified, is whatever the caller set.
        /// </summary>
        public static ChineseLunisolarCalendar CreateChineseCalendar(System.DateTime datetime) =>
            (ChineseLunisolarCalendar)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "CreateChineseCalendar",
                new object[] { datetime }, null, null);

        /// <summary>
        /// refObj is sent with the coroutine. The (uint) unboxing needs the target to return
        /// exactly a uint, and a boxed int would throw InvalidCastException.
        /// </summary>
        public static uint CoroutineStart(System.Collections.IEnumerator coroutine, UnityEngine.Object refObj) =>
            (uint)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "CoroutineStart",
                new object[] { coroutine, refObj }, null, null);

        /// <summary>
        /// Because this overload takes object, a call with a uint variable binds to the UInt32
        /// overload below. A boxed uint held as object, or a UnityEngine.Object, binds here.
        /// </summary>
        public static void CoroutineStop(object refObj) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "CoroutineStop", new object[] { refObj }, null,
                null);

        /// <summary>
        /// Takes the same uint type that CoroutineStart returns. Both CoroutineStop overloads send
        /// one element under the same name, so the element's runtime type is all that separates
        /// them at the target.
        /// </summary>
        public static void CoroutineStop(System.UInt32 coroutineID) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "CoroutineStop", new object[] { coroutineID },
                null, null);

        /// <summary>
        /// Like CreateChineseCalendar, the DateTime's Kind goes through untouched; no conversion to
        /// local or UTC time happens here.
        /// </summary>
        public static bool IsInHoliday(System.DateTime datetime) =>
            (bool)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "IsInHoliday", new object[] { datetime },
                null, null);

        /// <summary>
        /// The result is cast directly to ChineseHoliday. If that is a value type, a null result
        /// throws; if it is a reference type, null passes through.
        /// </summary>
        public static ChineseHoliday GetHoliday(System.DateTime datetime) =>
            (ChineseHoliday)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "GetHoliday",
                new object[] { datetime }, null, null);

        /// <summary>
        /// seconds is boxed as a float and onComplete is sent as a delegate. No refObj is sent, so
        /// only the returned SimpleTimer is left for TimerRemove.
        /// </summary>
        public static SimpleTimer TimerTimeout(float seconds, System.Action onComplete) =>
            (SimpleTimer)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "TimerTimeout",
                new object[] { seconds, onComplete }, null, null);

        /// <summary>
        /// Adds refObj as a third element, which gives TimerRemove(object) a caller-side object to
        /// pass later, besides the returned timer.
        /// </summary>
        public static SimpleTimer TimerTimeout(float seconds, System.Action onComplete, UnityEngine.Object refObj) =>
            (SimpleTimer)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "TimerTimeout",
                new object[] { seconds, onComplete, refObj }, null, null);

        /// <summary>
        /// The int handed to onTrigger comes from the target; nothing here supplies or counts it.
        /// </summary>
        public static SimpleTimer TimerInterval(float seconds, System.Action<int> onTrigger) =>
            (SimpleTimer)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "TimerInterval",
                new object[] { seconds, onTrigger }, null, null);

        public static SimpleTimer TimerInterval(float seconds, System.Action<int> onTrigger, UnityEngine.Object refObj) =>
            (SimpleTimer)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "TimerInterval",
                new object[] { seconds, onTrigger, refObj }, null, null);

        /// <summary>
        /// Takes no interval. It differs from TimerFixedFrameLoop only in the method name sent, and
        /// the delegate and optional refObj travel the same way.
        /// </summary>
        public static SimpleTimer TimerFrameLoop(System.Action onFrameLoop) =>
            (SimpleTimer)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "TimerFrameLoop",
                new object[] { onFrameLoop }, null, null);

        public static SimpleTimer TimerFrameLoop(System.Action onFrameLoop, UnityEngine.Object refObj) =>
            (SimpleTimer)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "TimerFrameLoop",
                new object[] { onFrameLoop, refObj }, null, null);

        /// <summary>
        /// Same argument shape as TimerFrameLoop, sent under the name "TimerFixedFrameLoop".
        /// </summary>
        public static SimpleTimer TimerFixedFrameLoop(System.Action onFrameLoop) =>
            (SimpleTimer)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "TimerFixedFrameLoop",
                new object[] { onFrameLoop }, null, null);

        public static SimpleTimer TimerFixedFrameLoop(System.Action onFrameLoop, UnityEngine.Object refObj) =>
            (SimpleTimer)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "TimerFixedFrameLoop",
                new object[] { onFrameLoop, refObj }, null, null);

        /// <summary>
        /// A SimpleTimer argument picks this overload, as it is more specific than
        /// TimerRemove(object). The same timer held in an object variable goes to the other
        /// overload.
        /// </summary>
        public static void TimerRemove(SimpleTimer timer) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "TimerRemove", new object[] { timer }, null, null);

        /// <summary>
        /// Both overloads send "TimerRemove" with one element, so the target sees only the runtime
        /// type of that element, never which overload the caller picked.
        /// </summary>
        public static void TimerRemove(object refObj) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.ToolsUniApi", "TimerRemove", new object[] { refObj }, null,
                null);
    }

    /// <summary>
    /// Mixes targets. Thread, JSON and channel queries go to "bb-uno" or "bb-uno-internal", while
    /// key-chain and mute calls go to Talmenix.Product types in "Assembly-CSharp".
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The answer comes from the target at the moment of the call; the wrapper itself runs on
        /// whichever thread calls it.
        /// </summary>
        public static bool IsInMainThread() =>
            (bool)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.GlobalModule", "IsInMainThread", null, null, null);

        /// <summary>
        /// obj is sent as one array element even when it is itself an array, so an object[] stays a
        /// single argument rather than being spread.
        /// </summary>
        public static string ToJson(object obj) =>
            (string)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.GlobalModule", "ToJson", new object[] { obj }, null,
                null);

        /// <summary>
        /// The non-generic form sends no type array and casts to BBJsonObject, letting null
        /// through. FromJson&lt;T&gt; below sends the same method name with typeof(T).
        /// </summary>
        public static BBJsonObject FromJson(string jsonStr) =>
            (BBJsonObject)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.GlobalModule", "FromJson",
                new object[] { jsonStr }, null, null);

        /// <summary>
        /// For a value-type T a null result throws on the cast; for a reference T it passes through
        /// as null.
        /// </summary>
        public static T FromJson<T>(string jsonStr) =>
            (T)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.GlobalModule", "FromJson", new object[] { jsonStr },
                new System.Type[] { typeof(T) }, null);

        /// <summary>
        /// Shares its name with UNI.Cfg.App.CodeName but calls BasicEntryInternalExt, so the two
        /// are separate calls into different types.
        /// </summary>
        public static string CodeName() =>
            (string)UniApi.ReflectInvoke("bb-uno-internal", "Talmenix.Uno.BasicEntryInternalExt", "CodeName", null,
                null, "");

        /// <summary>
        /// The result is unboxed to BabyChannel, which throws if it comes back null.
        /// </summary>
        public static Talmenix.Uno.Internal.BabyChannel Channel() =>
            (Talmenix.Uno.Internal.BabyChannel)UniApi.ReflectInvoke("bb-uno-internal",
                "Talmenix.Uno.BasicEntryInternalExt", "Channel", null, null,
                Talmenix.Uno.Internal.BabyChannel.NoTalmenix);

        /// <summary>
        /// Like the other "bb-uno-internal" getters here, it sends a literal in the sixth slot. The
        /// string cast lets a null result through.
        /// </summary>
        public static string ChannelString() => (string)UniApi.ReflectInvoke("bb-uno-internal",
            "Talmenix.Uno.BasicEntryInternalExt", "ChannelString", null, null, "A000");

        /// <summary>
        /// This flag and the four similar ones after it each pass false in the sixth slot. Each is
        /// its own call, so this code imposes no relation between them.
        /// </summary>
        public static bool IsChannelInternational() => (bool)UniApi.ReflectInvoke("bb-uno-internal",
            "Talmenix.Uno.BasicEntryInternalExt", "IsChannelInternational", null, null, false);

        public static bool IsKindofInternational() => (bool)UniApi.ReflectInvoke("bb-uno-internal",
            "Talmenix.Uno.BasicEntryInternalExt", "IsKindofInternational", null, null, false);

        public static bool IsChineseInternational() => (bool)UniApi.ReflectInvoke("bb-uno-internal",
            "Talmenix.Uno.BasicEntryInternalExt", "IsChineseInternational", null, null, false);

        public static bool IsSimplifiedChineseOnly() => (bool)UniApi.ReflectInvoke("bb-uno-internal",
            "Talmenix.Uno.BasicEntryInternalExt", "IsSimplifiedChineseOnly", null, null, false);

        public static bool IsLanguageKindofChinese() => (bool)UniApi.ReflectInvoke("bb-uno-internal",
            "Talmenix.Uno.BasicEntryInternalExt", "IsLanguageKindofChinese", null, null, false);

        /// <summary>
        /// Sends "zh" in the sixth slot. Nothing here replaces a null result, which reaches the
        /// caller unchanged through the string cast.
        /// </summary>
        public static string GetLanguage() => (string)UniApi.ReflectInvoke("bb-uno-internal",
            "Talmenix.Uno.BasicEntryInternalExt", "GetLanguage", null, null, "zh");

        /// <summary>
        /// Unlike most of Global, the key-chain calls go to Talmenix.Product.GlobalUniApi in
        /// "Assembly-CSharp" and are not platform-gated here.
        /// </summary>
        public static void KeyChainSet(string key, string value) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.GlobalUniApi", "KeyChainSet", new object[] { key, value }, null, null);

        /// <summary>
        /// Returns the string cast of the result, so this wrapper does not distinguish a missing
        /// key from one whose value came back null.
        /// </summary>
        public static string KeyChainGet(string key) => (string)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.GlobalUniApi", "KeyChainGet", new object[] { key }, null, null);

        /// <summary>
        /// Returns nothing, so a delete of a key that was never set looks the same to the caller as
        /// any other delete.
        /// </summary>
        public static void KeyChainDel(string key) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.GlobalUniApi", "KeyChainDel", new object[] { key }, null, null);

        /// <summary>
        /// Sends only mute. The overload below sends exceptBBAudio as a second element to the same
        /// member of Talmenix.Product.BBAudio.
        /// </summary>
        public static void SetMuteAll(bool mute) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.BBAudio", "SetMuteAll", new object[] { mute }, null, null);

        public static void SetMuteAll(bool mute, bool exceptBBAudio) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.BBAudio", "SetMuteAll", new object[] { mute, exceptBBAudio }, null, null);
    }

    /// <summary>
    /// Forwards to UtilUniApi for path building, UI and physics raycasts, thread dispatch and
    /// timestamp conversion. Each physics raycast has GameObject and Collider overloads that send
    /// the same method name with the target first. A bare null target is ambiguous between them and
    /// fails to compile, so a null must be cast to one type.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// paths is a plain array parameter, not params, so callers must build the array. It
        /// travels as one element after path0, and a null array is sent as null.
        /// </summary>
        public static string BuildPath(string path0, string[] paths) => (string)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "BuildPath", new object[] { path0, paths }, null, null);

        /// <summary>
        /// 射线检测，检测到鼠标点击 和 触摸的UI对象
        /// </summary>
        /// <example>
        /// IList<RaycastResult> results = UNI.Util.RayCast();
        /// if (results.Count > 0)
        /// {
        /// 	foreach (RaycastResult raycastResult in results)
        /// 	{
        /// 		print(raycastResult.gameObject.name);
        /// 	}
        /// }
        /// </example>
        public static IList<RaycastResult> RayCast() => (IList<RaycastResult>)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayCast", null, null, null);

        /// <summary>
        /// 射线检测，检测到鼠标点击 和 触摸的UI对象
        /// </summary>
        public static IList<RaycastResult> RayCast(int layerMask) => (IList<RaycastResult>)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayCast", new object[] { layerMask }, null, null);

        /// <summary>
        /// 射线检测，检测目标对象是否是最前一个对象
        /// </summary>
        /// <example>
        /// bool result = UNI.Util.RayCastIsOnTop(gameObject1);
        /// if (result){
        /// 	print("gameObject1 is top");
        /// } else {
        /// 	print("gameObject1 is not top");
        /// }
        /// </example>
        public static bool RayCastIsOnTop(GameObject target) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayCastIsOnTop", new object[] { target }, null, null);

        /// <summary>
        /// 射线检测，检测目标对象是否是最前一个对象
        /// </summary>
        public static bool RayCastIsOnTop(GameObject target, int layerMask) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayCastIsOnTop", new object[] { target, layerMask }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// <para>目标对象须拥有碰撞体（Collider）组件</para>
        /// </summary>
        /// <example>
        /// Tuple<bool, RaycastHit> result = UNI.Util.RayHitByMouseDetail(gameObject1);
        /// if (result.Item1) {
        /// 	print("gameObject1 is hit");
        /// } else {
        /// 	print("gameObject1 is not hit");
        /// }
        /// </example>
        public static Tuple<bool, RaycastHit> RayHitByMouseDetail(GameObject target) => (Tuple<bool,
            RaycastHit>)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetail",
            new object[] { target }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit> RayHitByMouseDetail(GameObject target, float maxDistance) =>
            (Tuple<bool, RaycastHit>)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetail", new object[] { target, maxDistance }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit> RayHitByMouseDetail(GameObject target, float maxDistance,
            int layerMask) => (Tuple<bool, RaycastHit>)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetail", new object[] { target, maxDistance, layerMask }, null,
            null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouse(GameObject target) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouse", new object[] { target }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouse(GameObject target, float maxDistance) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouse", new object[] { target, maxDistance }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouse(GameObject target, float maxDistance, int layerMask) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouse", new object[] { target, maxDistance, layerMask }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit[]> RayHitByMouseDetailAll(GameObject target) =>
            (Tuple<bool, RaycastHit[]>)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetailAll", new object[] { target }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit[]> RayHitByMouseDetailAll(GameObject target, float maxDistance) =>
            (Tuple<bool, RaycastHit[]>)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetailAll", new object[] { target, maxDistance }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit[]> RayHitByMouseDetailAll(GameObject target, float maxDistance,
            int layerMask) => (Tuple<bool, RaycastHit[]>)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetailAll", new object[] { target, maxDistance, layerMask }, null,
            null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouseAll(GameObject target) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouseAll", new object[] { target }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouseAll(GameObject target, float maxDistance) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouseAll", new object[] { target, maxDistance }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouseAll(GameObject target, float maxDistance, int layerMask) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouseAll", new object[] { target, maxDistance, layerMask }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit> RayHitByMouseDetail(Collider target) => (
            Tuple<bool, RaycastHit>)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetail",
            new object[] { target }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit> RayHitByMouseDetail(Collider target, float maxDistance) => (
            Tuple<bool, RaycastHit>)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetail",
            new object[] { target, maxDistance }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit> RayHitByMouseDetail(Collider target, float maxDistance,
            int layerMask) => (Tuple<bool, RaycastHit>)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetail", new object[] { target, maxDistance, layerMask }, null,
            null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouse(Collider target) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouse", new object[] { target }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouse(Collider target, float maxDistance) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouse", new object[] { target, maxDistance }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouse(Collider target, float maxDistance, int layerMask) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouse", new object[] { target, maxDistance, layerMask }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit[]> RayHitByMouseDetailAll(Collider target) =>
            (Tuple<bool, RaycastHit[]>)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetailAll", new object[] { target }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit[]> RayHitByMouseDetailAll(Collider target, float maxDistance) =>
            (Tuple<bool, RaycastHit[]>)UniApi.ReflectInvoke("bb-uno",
                "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetailAll", new object[] { target, maxDistance }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static Tuple<bool, RaycastHit[]> RayHitByMouseDetailAll(Collider target, float maxDistance,
            int layerMask) => (Tuple<bool, RaycastHit[]>)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouseDetailAll", new object[] { target, maxDistance, layerMask }, null,
            null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouseAll(Collider target) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouseAll", new object[] { target }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouseAll(Collider target, float maxDistance) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouseAll", new object[] { target, maxDistance }, null, null);

        /// <summary>
        /// 射线检测，检测target目标是否被鼠标射线打中
        /// </summary>
        public static bool RayHitByMouseAll(Collider target, float maxDistance, int layerMask) => (bool)UniApi.ReflectInvoke("bb-uno",
            "Talmenix.Uno.UtilUniApi", "RayHitByMouseAll", new object[] { target, maxDistance, layerMask }, null, null);

        /// <summary>
        /// job is a WaitCallback, so it takes threadState as its one object argument. Both are sent
        /// as a pair, and no thread is started in this wrapper.
        /// </summary>
        public static void RunInNewThread(WaitCallback job, object threadState) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "RunInNewThread", new object[] { job, threadState },
                null, null);

        /// <summary>
        /// Takes a parameterless Action, unlike RunInNewThread, so any state must be captured by
        /// the delegate itself.
        /// </summary>
        public static void RunInMainThread(System.Action job) =>
            UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "RunInMainThread", new object[] { job }, null,
                null);

        /// <summary>
        /// The string is sent unparsed, so parsing and its failures belong to the target. The
        /// (System.DateTime) unboxing throws if the result is null.
        /// </summary>
        public static System.DateTime DateTimeFromTimestamp(string timestamp) =>
            (System.DateTime)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "DateTimeFromTimestamp",
                new object[] { timestamp }, null, null);

        /// <summary>
        /// A uint holds 0 to 4,294,967,295, so this overload cannot express negative values. The
        /// string overload above is not bounded by a numeric type here.
        /// </summary>
        public static System.DateTime DateTimeFromTimestamp(uint timestamp) =>
            (System.DateTime)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "DateTimeFromTimestamp",
                new object[] { timestamp }, null, null);

        /// <summary>
        /// Sends the millisecond text unparsed to a member named separately from the seconds-based
        /// one. Passing seconds text here would reach a different member than
        /// DateTimeFromTimestamp.
        /// </summary>
        public static System.DateTime DateTimeFromTimestampMS(string timestampMs) =>
            (System.DateTime)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "DateTimeFromTimestampMS",
                new object[] { timestampMs }, null, null);

        /// <summary>
        /// A long easily holds counts past uint's range. For example, 1,000,000,000,000 fits here
        /// but not in the uint overload above.
        /// </summary>
        public static System.DateTime DateTimeFromTimestampMS(long timestampMs) =>
            (System.DateTime)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "DateTimeFromTimestampMS",
                new object[] { timestampMs }, null, null);

        /// <summary>
        /// Returns a string, not a number, which is the same type DateTimeFromTimestamp(string)
        /// accepts.
        /// </summary>
        public static string DateTimeToTimeStamp(System.DateTime datetime) =>
            (string)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "DateTimeToTimeStamp",
                new object[] { datetime }, null, null);

        /// <summary>
        /// Also returns a string, which DateTimeFromTimestampMS(string) accepts back.
        /// </summary>
        public static string DateTimeToTimeStampMS(System.DateTime datetime) =>
            (string)UniApi.ReflectInvoke("bb-uno", "Talmenix.Uno.UtilUniApi", "DateTimeToTimeStampMS",
                new object[] { datetime }, null, null);
    }

    /// <summary>
    /// Wraps AdsUniApi in "Assembly-CSharp". The banner calls go out on every platform. The reward
    /// and insert video calls first check UniApi.IsPlatform and, when it fails, do nothing or
    /// return false.
    /// </summary>
    public static class Ads
    {
        /// <summary>
        /// Not platform-gated, so it reaches the target wherever ReflectInvoke runs, unlike the
        /// video calls below.
        /// </summary>
        public static void BannerADShow() => UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi",
            "BannerADShow", null, null, null);

        public static void BannerADHide() => UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi",
            "BannerADHide", null, null, null);

        public static bool BannerADIsShown() => (bool)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.AdsUniApi", "BannerADIsShown", null, null, null);

        /// <summary>
        /// Both branches make the identical call, so the effect is to call on iOS or Android and
        /// otherwise return false without calling anything.
        /// </summary>
        public static bool RewardVideoEnabled()
        {
            // iOS is tested first. If both checks were true, only this branch would run, though
            // the call is the same either way.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoEnabled", null, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoEnabled", null, null, null);
            }

            // Reached on every other platform. False here means the call was skipped, which the
            // caller cannot tell apart from a target answering false.
            return false;
        }

        /// <summary>
        /// sceneID is the single element. The iOS/Android split is the same as in
        /// RewardVideoEnabled, with false elsewhere.
        /// </summary>
        public static bool RewardVideoLoaded(string sceneID)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoLoaded", new object[] { sceneID }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoLoaded", new object[] { sceneID }, null, null);
            }

            return false;
        }

        /// <summary>
        /// rewardCallback and closeCallback are handed over as UnityAction objects. Off iOS and
        /// Android nothing is passed on, so a flow waiting for closeCallback is never resumed by
        /// this wrapper.
        /// </summary>
        public static void RewardVideoShow(string sceneID, UnityAction<bool> rewardCallback,
            UnityAction closeCallback)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoShow", new object[] { sceneID, rewardCallback, closeCallback }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoShow", new object[] { sceneID, rewardCallback, closeCallback }, null, null);
            }
        }

        /// <summary>
        /// Adds the two validation flags as the fourth and fifth elements; their order in the array
        /// must match the target's parameter order.
        /// </summary>
        public static void RewardVideoShow(string sceneID, UnityAction<bool> rewardCallback,
            UnityAction closeCallback, bool openNetworkValidation, bool openTrafficValidation)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoShow", new object[] { sceneID, rewardCallback, closeCallback, openNetworkValidation, openTrafficValidation }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoShow", new object[] { sceneID, rewardCallback, closeCallback, openNetworkValidation, openTrafficValidation }, null, null);
            }
        }

        /// <summary>
        /// Same gate as the other video calls. On any other platform the report is dropped without
        /// any signal.
        /// </summary>
        public static void RewardVideoReportAllow(string sceneID)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoReportAllow", new object[] { sceneID }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoReportAllow", new object[] { sceneID }, null, null);
            }
        }

        /// <summary>
        /// Mirrors RewardVideoReportAllow, with the same platform gate and silent skip elsewhere.
        /// </summary>
        public static void RewardVideoReportReject(string sceneID)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoReportReject", new object[] { sceneID }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "RewardVideoReportReject", new object[] { sceneID }, null, null);
            }
        }

        /// <summary>
        /// No arguments are sent. Like the reward calls, it runs on iOS or Android only.
        /// </summary>
        public static void InsertVideoShow()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "InsertVideoShow", null, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "InsertVideoShow", null, null, null);
            }
        }

        /// <summary>
        /// Only Android is tested here, so on iOS this call does nothing, unlike InsertVideoShow
        /// above.
        /// </summary>
        public static void InsertADShow()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AdsUniApi", "InsertADShow", null, null, null);
            }
        }
    }

    /// <summary>
    /// aiolos 数据采集
    /// </summary>
    public static class Aiolos
    {
        /// <summary>
        /// 自定义事件，无参数
        /// </summary>
        /// <param name="par0">事件id</param>
        public static void Event(string par0)
        {
            // Both branches send the identical call; outside iOS and Android the event is dropped.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "Event", new object[] { par0 }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "Event", new object[] { par0 }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，带参数
        /// </summary>
        /// <param name="par0">事件id</param>
        /// <param name="par1">事件参数</param>
        public static void Event(string par0, string par1)
        {
            // par1 becomes the second array element. The gate is the same as the one-argument
            // form, so both overloads reach the target on the same platforms.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "Event", new object[] { par0, par1 }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "Event", new object[] { par0, par1 }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，带参数
        /// </summary>
        /// <param name="par0">事件id</param>
        /// <param name="par1">事件参数</param>
        public static void Event(string par0, string par1, string par2)
        {
            // par2 is appended as a third element; the one- to three-argument Event overloads all
            // run on iOS and Android.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "Event", new object[] { par0, par1, par2 }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "Event", new object[] { par0, par1, par2 }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，无参数
        /// </summary>
        /// <param name="par0">事件id</param>
        public static void EventBegin(string par0)
        {
            // Gated like Event. The one-argument EventEnd below uses the same iOS/Android gate, so
            // on any platform where a begin goes out, its end can go out too.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "EventBegin", new object[] { par0 }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "EventBegin", new object[] { par0 }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，带参数
        /// </summary>
        /// <param name="par0">事件id</param>
        /// <param name="par1">事件参数</param>
        public static void EventBegin(string par0, string par1)
        {
            // Sends par1 as a second element under "EventBegin". There is no EventEnd overload
            // that takes par1 or par2.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "EventBegin", new object[] { par0, par1 }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "EventBegin", new object[] { par0, par1 }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，带参数
        /// </summary>
        /// <param name="par0">事件id</param>
        /// <param name="par1">事件参数</param>
        /// <param name="par2">采集类型</param>
        public static void EventBegin(string par0, string par1, string par2)
        {
            // The three-argument begin adds par2 as the third element. EventEnd below still takes
            // only the event id.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "EventBegin", new object[] { par0, par1, par2 }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "EventBegin", new object[] { par0, par1, par2 }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，无参数
        /// </summary>
        /// <param name="par0">事件id</param>
        public static void EventEnd(string par0)
        {
            // Only a one-argument EventEnd exists here, so nothing at this layer carries the par1
            // or par2 that EventBegin accepted.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "EventEnd", new object[] { par0 }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "EventEnd", new object[] { par0 }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，场景激活
        /// </summary>
        /// <param name="sceneName">当前场景</param>
        public static void ActivateView(string sceneName)
        {
            // Sends sceneName alone. The overload below adds elemName as a second element to the
            // same member.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "ActivateView", new object[] { sceneName }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "ActivateView", new object[] { sceneName }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，元素激活
        /// </summary>
        /// <param name="sceneName">当前场景</param>
        /// <param name="elemName">触发元素</param>
        public static void ActivateView(string sceneName, string elemName)
        {
            // Two strings go in scene-then-element order under "ActivateView", with the same
            // two-platform gate.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "ActivateView", new object[] { sceneName, elemName }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "ActivateView", new object[] { sceneName, elemName }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，带参数
        /// </summary>
        /// <param name="par0">事件id</param>
        /// <param name="par1">事件参数</param>
        /// <param name="par2">事件参数</param>
        /// <param name="par3">事件参数</param>
        public static void Event(string par0, string par1, string par2, string par3)
        {
            // Only Android is tested, so this overload drops the event on iOS, while the one- to
            // three-argument Event overloads send on both.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "Event", new object[] { par0, par1, par2, par3 }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，带参数
        /// </summary>
        /// <param name="par0">事件id</param>
        /// <param name="key">属性key</param>
        /// <param name="value">属性value</param>
        public static void TrackMap(string par0, string key, string value)
        {
            // Android only. key and value go as separate strings, not as a dictionary, after the
            // event id.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "TrackMap", new object[] { par0, key, value }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，带参数
        /// </summary>
        /// <param name="par0">事件id</param>
        /// <param name="par1">事件label</param>
        /// <param name="key">属性key</param>
        /// <param name="value">属性value</param>
        public static void TrackMap(string par0, string par1, string key, string value)
        {
            // par1 moves key and value to the third and fourth elements; the two TrackMap
            // overloads differ here only in array length.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "TrackMap", new object[] { par0, par1, key, value }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，带参数
        /// </summary>
        /// <param name="par0">事件id</param>
        /// <param name="par1">事件参数</param>
        public static void Track(string par0, string par1)
        {
            // Android only, like the other Track and TrackMap calls; on iOS nothing is sent.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "Track", new object[] { par0, par1 }, null, null);
            }
        }

        /// <summary>
        /// 自定义事件，带参数
        /// </summary>
        /// <param name="par0">事件id</param>
        /// <param name="par1">事件参数</param>
        public static void Track(string par0, string par1, string par2)
        {
            // Adds par2 as a third element, again only on Android.
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.AiolosUniApi", "Track", new object[] { par0, par1, par2 }, null, null);
            }
        }
    }

    /// <summary>
    /// umeng 友盟
    /// </summary>
    public static class Umeng
    {
        #region 玩法统计

        /// <summary>
        /// 充值。与内购联动
        /// </summary>
        /// <param name="cash">充值的虚拟币数量</param>
        /// <param name="source">充值渠道，0：appStore</param>
        /// <param name="coin">充值的任意币数量（内购时请填0）</param>
        public static void Pay(float cash, int source, float coin) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Pay", new object[] { cash, source, coin }, null, null);


        /// <summary>
        /// 聊天 如充值和发送金币的购买行为 
        /// </summary>
        /// <param name="item">当前购买的道具名称</param>
        /// <param name="amount">购买数量</param>
        /// <param name="price">虚拟货币单价</param>
        public static void Buy(string item, int amount, float price) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Buy", new object[] { item, amount, price }, null, null);


        /// <summary>
        /// 聊天 如使用道具返回道具或任务伙伴加血等行为
        /// </summary>
        /// <param name="item">消耗的道具</param>
        /// <param name="amount">消耗的数量</param>
        /// <param name="price">对应的虚拟币的单价金额</param>
        public static void Use(string item, int amount, float price) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Use", new object[] { item, amount, price }, null, null);


        /// <summary>
        /// 开始一个关卡（如任务 副本 章节 等等） 
        /// </summary>
        /// <param name="level">关卡的名称</param>
        public static void StartLevel(string level) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "StartLevel", new object[] { level }, null, null);


        /// <summary>
        /// 关卡结束-完成 （与startLevel setLevel联动）
        /// </summary>
        /// <param name="level">关卡的名称</param>
        public static void FinishLevel(string level) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "FinishLevel", new object[] { level }, null, null);


        /// <summary>
        /// 关卡结束-然并卵 （与startLevel setLevel联动）
        /// </summary>
        /// <param name="level">关卡的名称</param>
        public static void FailLevel(string level) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "FailLevel", new object[] { level }, null, null);


        /// <summary>
        /// 玩家升级
        /// </summary>
        /// <param name="level">玩家等级 </param>
        public static void SetUserLevel(int level) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "SetUserLevel", new object[] { level }, null, null);

        #endregion


        #region 游戏给与奖励

        /// <summary>
        /// </summary>
        /// 游戏内奖励的虚拟币
        /// <param name="coin">虚拟币的数量</param>
        /// <param name="source">应用内发放系统赠送虚拟币，消息奖励及在线时长奖励</param>
        public static void Bonus(float coin, int source) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Bonus", new object[] { coin, source }, null, null);

        /// <summary>
        /// </summary>
        /// 游戏内奖励的道具
        /// <param name="item">购买当前道具的时候的名称  如：歼20</param>
        /// <param name="amount">数量 如:1</param>
        /// <param name="price">道具的虚拟币价格 如：1000  获得道具所需的游戏币</param>
        /// <param name="source">应用内发放系统赠送虚拟币，消息奖励及在线时长奖励</param>
        public static void Bonus(string item, int amount, float price, int source) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Bonus", new object[] { item, amount, price, source }, null, null);

        #endregion


        #region 自定义事件统计

        /// <summary>
        /// Not platform-gated, unlike the Aiolos wrappers: every Umeng call goes straight to
        /// UmengUniApi in "Assembly-CSharp".
        /// </summary>
        public static void Event(string eventName) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Event", new object[] { eventName }, null, null);

        /// <summary>
        /// toHash is always the last element, so each hashing overload sends the non-hash form's
        /// array plus one boxed bool. Event("e", true) binds here and Event("e", "x") binds below.
        /// </summary>
        public static void Event(string eventName, bool toHash) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Event", new object[] { eventName, toHash }, null, null);

        /// <summary>
        /// The label becomes the second element, the same slot toHash takes in the overload above.
        /// The target tells them apart only by the element's runtime type.
        /// </summary>
        public static void Event(string eventName, string label) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Event", new object[] { eventName, label }, null, null);

        public static void Event(string eventName, string label, bool toHash) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Event", new object[] { eventName, label, toHash }, null, null);

        /// <summary>
        /// attributes is sent as one element, and a null dictionary is passed on unchanged.
        /// </summary>
        public static void Event(string eventName, Dictionary<string, string> attributes) => UniApi.ReflectInvoke(
            "Assembly-CSharp", "Talmenix.Product.UmengUniApi", "Event", new object[] { eventName, attributes }, null,
            null);

        /// <summary>
        /// Event("e", dict, true) binds here, while Event("e", dict, 5) binds to the int overload
        /// further down, since a bool and an int do not convert to each other.
        /// </summary>
        public static void Event(string eventName, Dictionary<string, string> attributes,
            bool toHash) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Event", new object[] { eventName, attributes, toHash }, null, null);


        /// <summary>
        /// Three strings pick this overload. key and value sit in the second and third slots, where
        /// other overloads put a label or a flag.
        /// </summary>
        public static void Event(string eventName, string key, string value) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "Event", new object[] { eventName, key, value }, null, null);

        /// <summary>
        /// Adds toHash after key and value, giving four elements in all.
        /// </summary>
        public static void Event(string eventName, string key, string value, bool toHash) => UniApi.ReflectInvoke(
            "Assembly-CSharp", "Talmenix.Product.UmengUniApi", "Event", new object[] { eventName, key, value, toHash },
            null, null);

        /// <summary>
        /// value is an int sent as the third element after the dictionary; only its type separates
        /// this from the toHash overload above.
        /// </summary>
        public static void Event(string eventName, Dictionary<string, string> attributes,
            int value) => UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.UmengUniApi", "Event",
            new object[] { eventName, attributes, value }, null, null);

        /// <summary>
        /// 自定义事件，带参数
        /// </summary>
        public static void Event(string eventName, Dictionary<string, string> attributes, int value, bool toHash) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.UmengUniApi", "Event",
                new object[] { eventName, attributes, value, toHash }, null, null);

        /// <summary>
        /// Sends the same two elements as Event(eventName, attributes) but to a separately named
        /// member, EventWithDict.
        /// </summary>
        public static void EventWithDict(string eventName, Dictionary<string, string> attributes) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.UmengUniApi", "EventWithDict",
                new object[] { eventName, attributes }, null, null);

        #endregion


        #region 自定义事件统计  (持续时间统计)

        /// <summary>
        /// Begin and end are separate calls with no bookkeeping here; pairing them by name and
        /// label is left to the caller and the target.
        /// </summary>
        public static void EventBegin(string eventName) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "EventBegin", new object[] { eventName }, null, null);

        /// <summary>
        /// Adds toHash as the second element, matching the shape of EventEnd(eventName, toHash)
        /// below.
        /// </summary>
        public static void EventBegin(string eventName, bool toHash) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "EventBegin", new object[] { eventName, toHash }, null, null);


        /// <summary>
        /// 和EndEvent配对使用，记录某个自定义事件的发生。
        /// </summary>
        public static void EventBegin(string eventName, string label) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "EventBegin", new object[] { eventName, label }, null, null);

        /// <summary>
        /// 和EndEvent配对使用，记录某个自定义事件的发生。
        /// </summary>
        public static void EventBegin(string eventName, string label, bool toHash) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "EventBegin", new object[] { eventName, label, toHash }, null, null);


        /// <summary>
        /// Sends only the event name, so it matches in shape the EventBegin call that also took
        /// only the name.
        /// </summary>
        public static void EventEnd(string eventName) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "EventEnd", new object[] { eventName }, null, null);

        /// <summary>
        /// Sends toHash in the same second slot used by EventBegin(eventName, toHash).
        /// </summary>
        public static void EventEnd(string eventName, bool toHash) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "EventEnd", new object[] { eventName, toHash }, null, null);


        /// <summary>
        /// The label travels in the same slot as in EventBegin(eventName, label).
        /// </summary>
        public static void EventEnd(string eventName, string label) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "EventEnd", new object[] { eventName, label }, null, null);

        /// <summary>
        /// 和EndEvent配对使用，记录某个自定义事件的发生。
        /// </summary>
        public static void EventEnd(string eventName, string label, bool toHash) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "EventEnd", new object[] { eventName, label, toHash }, null, null);

        /// <summary>
        /// 自定义带有标识的持续时间的事件统计。
        /// </summary>
        public static void EventDuration(string eventName, int milliseconds) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "EventDuration", new object[] { eventName, milliseconds }, null, null);

        /// <summary>
        /// 自定义带有标识的持续时间的事件统计。
        /// </summary>
        public static void EventDuration(string eventName, int milliseconds, bool toHash) => UniApi.ReflectInvoke(
            "Assembly-CSharp", "Talmenix.Product.UmengUniApi", "EventDuration",
            new object[] { eventName, milliseconds, toHash }, null, null);

        /// <summary>
        /// 自定义带有标识的持续时间的事件统计。
        /// </summary>
        public static void EventDuration(string eventName, string label, int milliseconds) => UniApi.ReflectInvoke(
            "Assembly-CSharp", "Talmenix.Product.UmengUniApi", "EventDuration",
            new object[] { eventName, label, milliseconds }, null, null);

        /// <summary>
        /// 自定义带有标识的持续时间的事件统计。
        /// </summary>
        public static void EventDuration(string eventName, string label, int milliseconds, bool toHash) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.UmengUniApi", "EventDuration",
                new object[] { eventName, label, milliseconds, toHash }, null, null);

        #endregion


        #region 页面事件

        /// <summary>
        /// PageBegin and PageEnd take only the page name, and nothing in this class ties the two
        /// calls together.
        /// </summary>
        public static void PageBegin(string pageName) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "PageBegin", new object[] { pageName }, null, null);

        /// <summary>
        /// Sends the page name alone; pairing it with an earlier PageBegin is up to the caller.
        /// </summary>
        public static void PageEnd(string pageName) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.UmengUniApi", "PageEnd", new object[] { pageName }, null, null);

        #endregion
    }

    /// <summary>
    /// Wraps NativeUniApi. The protocol calls are ungated; the rest check the platform, some iOS or
    /// Android, some one platform only, and off-platform they return false, 0 or null without
    /// calling.
    /// </summary>
    public static class Native
    {
        /// <summary>
        /// keyValueObject is sent as one element of any type. The result is cast to BBJsonObject,
        /// so null passes through.
        /// </summary>
        public static BBJsonObject OpenProtocolForData(string url, object keyValueObject) => (BBJsonObject)UniApi.ReflectInvoke(
            "Assembly-CSharp", "Talmenix.Product.NativeUniApi", "OpenProtocolForData",
            new object[] { url, keyValueObject }, null, null);

        /// <summary>
        /// Sends the same two elements as OpenProtocolForData but to a different member, whose
        /// result is unboxed to bool and throws on null.
        /// </summary>
        public static bool OpenProtocolForSuccess(string url, object keyValueObject) => (bool)UniApi.ReflectInvoke(
            "Assembly-CSharp", "Talmenix.Product.NativeUniApi", "OpenProtocolForSuccess",
            new object[] { url, keyValueObject }, null, null);

        /// <summary>
        /// iOS only. The one-argument overload further down is Android only, so each platform needs
        /// its own overload and the other one does nothing.
        /// </summary>
        public static void ShowAppStore(string id, string appkey)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi", "ShowAppStore", new object[] { id, appkey }, null, null);
            }
        }

        /// <summary>
        /// Returns the target's answer on iOS or Android and false elsewhere without calling.
        /// </summary>
        public static bool IsInstalled(string appkey)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi", "IsInstalled", new object[] { appkey }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi", "IsInstalled", new object[] { appkey }, null, null);
            }

            // False here means the check was skipped, which the caller cannot tell apart from a
            // target saying not installed.
            return false;
        }

        /// <summary>
        /// The message goes as the single element; on other platforms no toast is requested and
        /// nothing reports that.
        /// </summary>
        public static void ShowToast(string message)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi", "ShowToast", new object[] { message }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi", "ShowToast", new object[] { message }, null, null);
            }
        }

        /// <summary>
        /// On iOS or Android the (int) unboxing needs an exact boxed int from the target.
        /// </summary>
        public static int GetFreeDiskSpaceInMB()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                return (int)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "GetFreeDiskSpaceInMB", null, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (int)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "GetFreeDiskSpaceInMB", null, null, null);
            }

            // 0 marks a skipped call; a caller cannot tell it from a real 0 MB result.
            return 0;
        }

        /// <summary>
        /// Same platform split and exact-int unboxing as the free-space call. It also returns 0
        /// when skipped.
        /// </summary>
        public static int GetTotoalDiskSpaceInMB()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                return (int)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "GetTotoalDiskSpaceInMB", null, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (int)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "GetTotoalDiskSpaceInMB", null, null, null);
            }

            return 0;
        }

        /// <summary>
        /// Sends no arguments; on platforms other than iOS and Android the call is skipped.
        /// </summary>
        public static void JoinQQGroup()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi", "JoinQQGroup", null, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi", "JoinQQGroup", null, null, null);
            }
        }

        /// <summary>
        /// Returns the string cast of the result on iOS or Android and null elsewhere, so null can
        /// mean either a skipped call or a null answer.
        /// </summary>
        public static string GetBasicConfig(string key)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                return (string)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "GetBasicConfig", new object[] { key }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (string)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "GetBasicConfig", new object[] { key }, null, null);
            }

            return null;
        }

        /// <summary>
        /// Android only; on iOS only the two-argument ShowAppStore reaches the target.
        /// </summary>
        public static void ShowAppStore(string appKey)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi", "ShowAppStore", new object[] { appKey }, null, null);
            }
        }

        /// <summary>
        /// Android only; false elsewhere, which reads the same as a denied permission.
        /// </summary>
        public static bool HasSDCardPermission()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "HasSDCardPermission", null, null, null);
            }

            return false;
        }

        /// <summary>
        /// Android only; null elsewhere. The result is cast with null passing through.
        /// </summary>
        public static string GetTalmenixFolderPath()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (string)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "GetTalmenixFolderPath", null, null, null);
            }

            return null;
        }

        /// <summary>
        /// Same Android-only gate and null fallback as GetTalmenixFolderPath.
        /// </summary>
        public static string GetSDCardPath()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (string)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "GetSDCardPath", null, null, null);
            }

            return null;
        }

        /// <summary>
        /// The byte[] cast passes null through, and null is also what non-Android platforms get.
        /// </summary>
        public static byte[] ReadFromAssets(string path)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (byte[])UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi", "ReadFromAssets",
                    new object[] { path }, null, null);
            }

            return null;
        }

        /// <summary>
        /// Android only. Any check before ReadFileFromAppDir is up to the caller; the read does no
        /// check of its own here.
        /// </summary>
        public static bool IsFileExistsInAppDir(string path)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "IsFileExistsInAppDir", new object[] { path }, null, null);
            }

            return false;
        }

        /// <summary>
        /// Android only; null elsewhere, and null also passes through from the target.
        /// </summary>
        public static byte[] ReadFileFromAppDir(string path)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (byte[])UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi",
                    "ReadFileFromAppDir", new object[] { path }, null, null);
            }

            return null;
        }

        /// <summary>
        /// Off Android the write is skipped with no signal, and ReadFileFromAppDir there returns
        /// null regardless.
        /// </summary>
        public static void WriteFileToAppDir(string path, byte[] bytes)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.NativeUniApi", "WriteFileToAppDir",
                    new object[] { path, bytes }, null, null);
            }
        }
    }

    /// <summary>
    /// Wraps GameCenterUniApi. The verification calls run on iOS or Android, while the login and
    /// cloud-data calls run only on Android.
    /// </summary>
    public static class GameCenter
    {
        /// <summary>
        /// onComplete and onCancel are handed to the target. Off both platforms the call is skipped
        /// and neither callback is passed on.
        /// </summary>
        public static void VerifyShow(System.Action onComplete, System.Action onCancel)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi", "VerifyShow",
                    new object[] { onComplete, onCancel }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi", "VerifyShow",
                    new object[] { onComplete, onCancel }, null, null);
            }
        }

        /// <summary>
        /// type is the first element here, so this array's order differs from the two-callback
        /// overload's.
        /// </summary>
        public static void VerifyShow(ParentCenterVerifyType type, System.Action onComplete, System.Action onCancel)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi", "VerifyShow",
                    new object[] { type, onComplete, onCancel }, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi", "VerifyShow",
                    new object[] { type, onComplete, onCancel }, null, null);
            }
        }

        /// <summary>
        /// Returns false without calling on platforms other than iOS and Android.
        /// </summary>
        public static bool VerifyIsShown()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi",
                    "VerifyIsShown", null, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi",
                    "VerifyIsShown", null, null, null);
            }

            return false;
        }

        /// <summary>
        /// Android only; on iOS this returns false without asking the target.
        /// </summary>
        public static bool IsLogin()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                return (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi", "IsLogin",
                    null, null, null);
            }

            return false;
        }

        /// <summary>
        /// Android only, with no arguments and no result.
        /// </summary>
        public static void FefreshLoginStat()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi", "FefreshLoginStat", null,
                    null, null);
            }
        }

        /// <summary>
        /// data is boxed for a value-type T, and typeof(T) is sent in the fifth slot. Off Android
        /// neither onSuccess nor onFailed is passed on, so neither can be called.
        /// </summary>
        public static void UploadGameData<T>(T data, System.Action onSuccess, System.Action<string> onFailed)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi", "UploadGameData",
                    new object[] { data, onSuccess, onFailed }, new System.Type[] { typeof(T) }, null);
            }
        }

        /// <summary>
        /// Non-generic twin of UploadGameData: the byte array is one element and no type array is
        /// sent.
        /// </summary>
        public static void UploadGameDataBinary(byte[] data, System.Action onSuccess, System.Action<string> onFailed)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi", "UploadGameDataBinary",
                    new object[] { data, onSuccess, onFailed }, null, null);
            }
        }

        /// <summary>
        /// onData is an Action&lt;T&gt;, and typeof(T) goes with it; this wrapper does not check
        /// that T is something the target can produce.
        /// </summary>
        public static void FetchGameData<T>(System.Action<T> onData, System.Action<string> onFailed)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi", "FetchGameData",
                    new object[] { onData, onFailed }, new System.Type[] { typeof(T) }, null);
            }
        }

        /// <summary>
        /// Android only. onData receives a byte[] and no type array is sent.
        /// </summary>
        public static void FetchGameDataBinary(System.Action<byte[]> onData, System.Action<string> onFailed)
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.GameCenterUniApi", "FetchGameDataBinary",
                    new object[] { onData, onFailed }, null, null);
            }
        }
    }

    /// <summary>
    /// Three DirectShare overloads add url and then shareCallback in turn, and none of them is
    /// platform-gated.
    /// </summary>
    public static class Social
    {
        /// <summary>
        /// Sends four elements, with the platform value first.
        /// </summary>
        public static void DirectShare(UniApiSocialPlatform platform, string title, string content, string imagePath) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SocialUniApi", "DirectShare", new object[] { platform, title, content, imagePath }, null, null);
        /// <summary>
        /// Adds url as the fifth element; the title, content and image path keep their positions.
        /// </summary>
        public static void DirectShare(UniApiSocialPlatform platform, string title, string content, string imagePath, string url) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SocialUniApi", "DirectShare", new object[] { platform, title, content, imagePath, url }, null, null);
        /// <summary>
        /// shareCallback takes the platform, an int and a string, all supplied by the target; it is
        /// the sixth element.
        /// </summary>
        public static void DirectShare(UniApiSocialPlatform platform, string title, string content, string imagePath, string url, System.Action<UniApiSocialPlatform, int, string> shareCallback) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SocialUniApi", "DirectShare", new object[] { platform, title, content, imagePath, url, shareCallback }, null, null);
    }

    /// <summary>
    /// Wraps SpeechEvalUniApi with lifecycle calls and getters that return UnityEvents; nothing
    /// here is platform-gated.
    /// </summary>
    public static class SpeechEval
    {
        /// <summary>
        /// Unboxes to bool, so a null result throws.
        /// </summary>
        public static bool IsAvaliable() =>
            (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "IsAvaliable", null, null, null);

        /// <summary>
        /// Reads the target's current evaluating state each time it is called; no flag is cached
        /// here.
        /// </summary>
        public static bool IsEvaluating() =>
            (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "IsEvaluating", null, null, null);

        /// <summary>
        /// Sends no arguments. The overload below sends the full settings list to the same member
        /// name.
        /// </summary>
        public static void Initialize() => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "Initialize", null, null, null);

        /// <summary>
        /// All 14 settings are sent by position, so the array order must stay in step with the
        /// target's parameter list, or values land in the wrong slots.
        /// </summary>
        public static void Initialize(bool isLogEnable, bool isOutputLog, int logLevel, string userId, bool isOpenVAD, int frontVADTime, int backVADTime, bool isOpenVolume, bool isOpenRealTimeMode, int serverTimeout, int connectTimeout, int sampleRate, int sampleBytes, int channel) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "Initialize", new object[] { isLogEnable, isOutputLog, logLevel, userId, isOpenVAD, frontVADTime, backVADTime, isOpenVolume, isOpenRealTimeMode, serverTimeout, connectTimeout, sampleRate, sampleBytes, channel }, null, null);

        /// <summary>
        /// Sends only evalType and refText. The overload below sends 15 values under the same name
        /// "Start".
        /// </summary>
        public static void Start(int evalType, string refText) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "Start", new object[] { evalType, refText }, null, null);
        /// <summary>
        /// The 15 values keep declaration order in the array, so precision and rateScale go as
        /// boxed floats in the fifth and sixth slots.
        /// </summary>
        public static void Start(int evalType, string refText, int rank, bool symbol, float precision, float rateScale, int typeThreshold, bool phdet, bool feedback, bool syllable, bool syldet, string phones, bool outputPhones, int enableCompareAudio, string stdAudioUrl ) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "Start", new object[] { evalType, refText, rank, symbol, precision, rateScale ,typeThreshold, phdet, feedback, syllable, syldet, phones, outputPhones, enableCompareAudio, stdAudioUrl }, null, null);

        /// <summary>
        /// onResult is handed over as an Action&lt;bool&gt;; the bool it receives comes from the
        /// target.
        /// </summary>
        public static void RequestRecordPermission(System.Action<bool> onResult) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "RequestRecordPermission", new object[] { onResult }, null, null);

        /// <summary>
        /// Stop and Cancel go to different members, and this class does not relate them.
        /// </summary>
        public static void Stop() => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "Stop", null, null, null);

        /// <summary>
        /// Like Stop, it takes no arguments and returns nothing.
        /// </summary>
        public static void Cancel() => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "Cancel", null, null, null);

        /// <summary>
        /// The string cast lets a null path through to the caller.
        /// </summary>
        public static string GetSoundPath() => (string)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetSoundPath", null, null, null);

        /// <summary>
        /// onComplete is passed on as a delegate. StopPlaybackSpeech is a separate call, and this
        /// wrapper does not invoke onComplete when it is used.
        /// </summary>
        public static void PlaybackSpeech(System.Action onComplete) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "PlaybackSpeech", new object[] { onComplete }, null, null);

        public static void StopPlaybackSpeech() => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "StopPlaybackSpeech", null, null, null);

        /// <summary>
        /// No arguments. Any call made after this is still forwarded, since this class keeps no
        /// state to block it.
        /// </summary>
        public static void Destroy() => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "Destroy", null, null, null);

        /// <summary>
        /// Each event getter casts the target's object, so a null result passes through. Listeners
        /// added to the returned UnityEvent live on that object.
        /// </summary>
        public static UnityEvent GetReadyEvent() => (UnityEvent)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetReadyEvent", null, null, null);

        /// <summary>
        /// Same cast as GetReadyEvent; null passes through.
        /// </summary>
        public static UnityEvent GetBeginEvent() => (UnityEvent)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetBeginEvent", null, null, null);

        public static UnityEvent GetStopEvent() => (UnityEvent)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetStopEvent", null, null, null);

        public static UnityEvent GetPlaybackCompleteEvent() => (UnityEvent)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetPlaybackCompleteEvent", null, null, null);

        public static UnityEvent GetFrontVADTimeoutEvent() => (UnityEvent)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetFrontVADTimeoutEvent", null, null, null);

        public static UnityEvent GetBackVADTimeoutEvent() => (UnityEvent)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetBackVADTimeoutEvent", null, null, null);

        /// <summary>
        /// Another parameterless UnityEvent from the target, reached under its own member name.
        /// </summary>
        public static UnityEvent GetRecordTimeoutEvent() => (UnityEvent)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetRecordTimeoutEvent", null, null, null);

        /// <summary>
        /// A UnityEvent&lt;string&gt; cast also accepts a subclass instance, but a UnityEvent of
        /// another argument type throws InvalidCastException.
        /// </summary>
        public static UnityEvent<string> GetErrorEvent() => (UnityEvent<string>)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetErrorEvent", null, null, null);

        /// <summary>
        /// Same cast rule as GetErrorEvent; the string payload comes from the target.
        /// </summary>
        public static UnityEvent<string> GetRealtimeEvalEvent() => (UnityEvent<string>)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetRealtimeEvalEvent", null, null, null);

        public static UnityEvent<string> GetVolumeUpdateEvent() => (UnityEvent<string>)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetVolumeUpdateEvent", null, null, null);

        public static UnityEvent<string> GetResultEvent() => (UnityEvent<string>)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetResultEvent", null, null, null);

        /// <summary>
        /// The int and string arguments this event carries are supplied by the target.
        /// </summary>
        public static UnityEvent<int, string> GetEndEvent() => (UnityEvent<int, string>)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetEndEvent", null, null, null);

        /// <summary>
        /// Another UnityEvent&lt;string&gt; cast, with null passing through.
        /// </summary>
        public static UnityEvent<string> GetResultFileNameEvent() => (UnityEvent<string>)UniApi.ReflectInvoke(
            "Assembly-CSharp", "Talmenix.Product.SpeechEvaluation.SpeechEvalUniApi", "GetResultFileNameEvent", null,
            null, null);
    }

    /// <summary>
    /// SetPlayTime sends a name and a settings string, and EndPlay takes nothing; neither is
    /// platform-gated.
    /// </summary>
    public static class SubPkgManager
    {
        public static void SetPlayTime(string name, string settings) => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SubPackageHandlerUniApi", "SetPlayTime", new object[] { name, settings }, null, null);

        /// <summary>
        /// Takes no name, so nothing here links it to a particular earlier SetPlayTime call.
        /// </summary>
        public static void EndPlay() => UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SubPackageHandlerUniApi", "EndPlay", null, null, null);
    }

    /// <summary>
    /// Wraps SelfADUniApi in "Assembly-CSharp"; none of these calls check the platform.
    /// </summary>
    public static class SelfAD
    {
        /// <summary>
        /// Unboxes to bool, so a null result throws.
        /// </summary>
        public static bool IsAvaliable() =>
            (bool)UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SuperApp.SelfADUniApi", "IsAvaliable", null,
                null, null);

        /// <summary>
        /// Casts to SelfADLaunchUniData; a reference-type result of null passes through.
        /// </summary>
        public static SelfADLaunchUniData GetLaunchData() => (SelfADLaunchUniData)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SuperApp.SelfADUniApi", "GetLaunchData", null, null, null);

        /// <summary>
        /// Returns the target's SelfADOutputUniData through a direct cast.
        /// </summary>
        public static SelfADOutputUniData ShowSelfAD() => (SelfADOutputUniData)UniApi.ReflectInvoke("Assembly-CSharp",
            "Talmenix.Product.SuperApp.SelfADUniApi", "ShowSelfAD", null, null, null);

        /// <summary>
        /// AcceptAD and RejectAD take no arguments, so neither names which ad it answers.
        /// </summary>
        public static void AcceptAD() =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SuperApp.SelfADUniApi", "AcceptAD", null, null,
                null);

        public static void RejectAD() =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SuperApp.SelfADUniApi", "RejectAD", null, null,
                null);

        /// <summary>
        /// AddModule and RemoveModule send just the module name as one element.
        /// </summary>
        public static void AddModule(string name) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SuperApp.SelfADUniApi", "AddModule",
                new object[] { name }, null, null);

        public static void RemoveModule(string name) =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SuperApp.SelfADUniApi", "RemoveModule",
                new object[] { name }, null, null);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public static void RecordPlayTime() =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.SuperApp.SelfADUniApi", "RecordPlayTime", null,
                null, null);
    }

    /// <summary>
    /// Enter and Leave are ungated, while CloseSplashScreen checks for iOS or Android.
    /// </summary>
    public static class Welcome
    {
        /// <summary>
        /// Sends no arguments; pairing it with Leave is up to the caller.
        /// </summary>
        public static void Enter() =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.WelcomeSceneUniApi", "Enter", null, null, null);

        public static void Leave() =>
            UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.WelcomeSceneUniApi", "Leave", null, null, null);

        /// <summary>
        /// Both branches make the same call, so the effect is to close on iOS or Android and do
        /// nothing elsewhere.
        /// </summary>
        public static void CloseSplashScreen()
        {
            if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformIos))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.WelcomeSceneUniApi", "CloseSplashScreen", null, null, null);
            }
            else if (UniApi.IsPlatform(Talmenix.Uno.Internal.BuildPlatform.PlatformAndroid))
            {
                UniApi.ReflectInvoke("Assembly-CSharp", "Talmenix.Product.WelcomeSceneUniApi", "CloseSplashScreen", null, null, null);
            }
        }
    }
}
