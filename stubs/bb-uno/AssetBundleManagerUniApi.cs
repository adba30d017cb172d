// Stand-in for the host app's framework (bb-uno): asset bundles by name, each holding its assets.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Talmenix.Uno.AssetBundleManager
{
    public static class AssetBundleManagerUniApi
    {
        public static bool Ready = true;
        /// <summary>
        /// Each bundle by name, with the assets it holds.
        /// </summary>
        public static readonly Dictionary<string, List<Object>> Bundles = new Dictionary<string, List<Object>>();
        /// <summary>
        /// Each package by name, with the names of its bundles.
        /// </summary>
        public static readonly Dictionary<string, List<string>> Packages = new Dictionary<string, List<string>>();
        public static readonly HashSet<string> LoadedBundles = new HashSet<string>();
        public static readonly HashSet<Object> LoadedAssets = new HashSet<Object>();

        public static bool IsReady() => Ready;
        public static T LoadAsset<T>(string asset) where T : Object => LoadAsset<T>(asset, false, false);
        public static T LoadAsset<T>(string asset, bool unloadAssetBundle) where T : Object => LoadAsset<T>(asset, unloadAssetBundle, false);

        public static T LoadAsset<T>(string asset, bool unloadAssetBundle, bool unloadAllLoadedObjects) where T : Object
        {
            foreach (KeyValuePair<string, List<Object>> bundle in Bundles)
            {
                T found = bundle.Value.OfType<T>().FirstOrDefault(o => o.name == asset);
                if (found != null)
                {
                    LoadedBundles.Add(bundle.Key);
                    LoadedAssets.Add(found);
                    if (unloadAssetBundle)
                    {
                        UnloadAssetBundle(bundle.Key, unloadAllLoadedObjects);
                    }
                    return found;
                }
            }
            return null;
        }

        public static AssetBundleRequest LoadAssetAsync<T>(string asset) where T : Object => LoadAssetAsync<T>(asset, false, false);
        public static AssetBundleRequest LoadAssetAsync<T>(string asset, bool unloadAssetBundle) where T : Object => LoadAssetAsync<T>(asset, unloadAssetBundle, false);
        public static AssetBundleRequest LoadAssetAsync<T>(string asset, bool unloadAssetBundle, bool unloadAllLoadedObjects) where T : Object => new AssetBundleRequest { asset = LoadAsset<T>(asset, unloadAssetBundle, unloadAllLoadedObjects) };
        public static bool CheckBundleExists(string assetBundleName) => Bundles.ContainsKey(assetBundleName);

        /// <summary>
        /// Takes one package name or several; true when each is known and all its bundles exist.
        /// </summary>
        public static bool CheckPackageExists(object packageNames) => (packageNames is string name ? new[] { name } : (IEnumerable<string>)packageNames)
            .All(p => Packages.TryGetValue(p, out List<string> bundles) && bundles.All(CheckBundleExists));

        public static bool IsAssetExists(string asset) => FindAllAssetBundleNameByAsset(asset).Length > 0;
        public static string[] FindAllAssetNames(string assetBundleName) => Bundles.TryGetValue(assetBundleName, out List<Object> assets) ? assets.Select(a => a.name).ToArray() : new string[0];
        public static string[] FindAllAssetBundleNameByAsset(string asset) => Bundles.Where(b => b.Value.Any(a => a.name == asset)).Select(b => b.Key).ToArray();
        public static void UnloadAllAssetBundle(bool unloadAllLoadedObjects) => UnloadAssetBundleCache(unloadAllLoadedObjects);

        public static void UnloadAssetBundleCache(bool unloadAllLoadedObjects)
        {
            foreach (string bundle in LoadedBundles.ToArray())
            {
                UnloadAssetBundle(bundle, unloadAllLoadedObjects);
            }
        }

        /// <summary>
        /// Unloads the bundle; with unloadAllLoadedObjects its loaded assets are unloaded too.
        /// </summary>
        public static void UnloadAssetBundle(string assetBundleName, bool unloadAllLoadedObjects)
        {
            LoadedBundles.Remove(assetBundleName);
            if (unloadAllLoadedObjects && Bundles.TryGetValue(assetBundleName, out List<Object> assets))
            {
                LoadedAssets.ExceptWith(assets);
            }
        }
    }
}
