// Stand-in for the device (Assembly-CSharp's NativeUniApi): files under a public app folder and assets
// folder, read and written for real; disk space from that folder's drive; the rest is state or recorded.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;
using Talmenix.Uno;

namespace Talmenix.Product
{
    public static class NativeUniApi
    {
        public static string AppFolder;
        public static string AssetsFolder;
        public static string SDCardPath;
        public static bool SDCardPermission;
        public static readonly HashSet<string> InstalledApps = new HashSet<string>();
        public static readonly Dictionary<string, string> BasicConfig = new Dictionary<string, string>();

        /// <summary>
        /// Answers with the key-value object's values and the url.
        /// </summary>
        public static BBJsonObject OpenProtocolForData(string url, object keyValueObject)
        {
            var data = new BBJsonObject(JObject.FromObject(keyValueObject ?? new object()));
            data["url"] = url;
            return data;
        }

        /// <summary>
        /// Succeeds when the url is a well-formed absolute url.
        /// </summary>
        public static bool OpenProtocolForSuccess(string url, object keyValueObject)
        {
            HostCalls.Record("NativeUniApi.OpenProtocolForSuccess", url, keyValueObject);
            return Uri.IsWellFormedUriString(url, UriKind.Absolute);
        }

        public static void ShowAppStore(string id, string appkey) => HostCalls.Record("NativeUniApi.ShowAppStore", id, appkey);
        public static bool IsInstalled(string appkey) => InstalledApps.Contains(appkey);
        public static void ShowToast(string message) => HostCalls.Record("NativeUniApi.ShowToast", message);
        public static int GetFreeDiskSpaceInMB() => (int)(new DriveInfo(AppFolder).AvailableFreeSpace / (1024 * 1024));
        public static int GetTotoalDiskSpaceInMB() => (int)(new DriveInfo(AppFolder).TotalSize / (1024 * 1024));
        public static void JoinQQGroup() => HostCalls.Record("NativeUniApi.JoinQQGroup");
        public static string GetBasicConfig(string key) => BasicConfig.TryGetValue(key, out string value) ? value : null;
        public static void ShowAppStore(string appKey) => HostCalls.Record("NativeUniApi.ShowAppStore", appKey);
        public static bool HasSDCardPermission() => SDCardPermission;
        public static string GetTalmenixFolderPath() => Path.Combine(SDCardPath, "Talmenix");
        public static string GetSDCardPath() => SDCardPath;
        public static byte[] ReadFromAssets(string path) => ReadFile(Path.Combine(AssetsFolder, path));
        public static bool IsFileExistsInAppDir(string path) => File.Exists(Path.Combine(AppFolder, path));
        public static byte[] ReadFileFromAppDir(string path) => ReadFile(Path.Combine(AppFolder, path));

        public static void WriteFileToAppDir(string path, byte[] bytes)
        {
            string fullPath = Path.Combine(AppFolder, path);
            Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
            File.WriteAllBytes(fullPath, bytes);
        }

        static byte[] ReadFile(string fullPath) => File.Exists(fullPath) ? File.ReadAllBytes(fullPath) : null;
    }
}
