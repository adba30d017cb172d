// Stand-in for the host app's framework (bb-uno): the app's settings, kept in a dictionary.
using System;
using System.Collections.Generic;

namespace Talmenix.Uno
{
    public static class AppSettingsUniApi
    {
        public static readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public static Type Provider;
        public static Type PersistantProvider;

        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static string GetString(string key) => Get<string>(key, null);
        public static string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public static bool GetBool(string key) => Get(key, false);
        public static bool GetBool(string key, bool defaultValue) => Get(key, defaultValue);
        public static int GetInt(string key) => Get(key, 0);
        public static int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public static float GetFloat(string key) => Get(key, 0f);
        public static float GetFloat(string key, float defaultValue) => Get(key, defaultValue);
        public static T Get<T>(string key) => Get(key, default(T));
        public static T Get<T>(string key, T defaultValue) => Values.TryGetValue(key, out object value) && value is T ? (T)value : defaultValue;
        public static void Set<T>(string key, T val) => Values[key] = val;
        public static void DeleteKey(string key) => Values.Remove(key);
        public static void ChangeProvider(Type providerType) => Provider = providerType;
        public static void ChangePersistantProvider(Type providerType) => PersistantProvider = providerType;
    }
}
