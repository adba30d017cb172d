// Stand-in for the host app (Assembly-CSharp): its keychain and audio mute flags.
using System.Collections.Generic;

namespace Talmenix.Product
{
    public static class GlobalUniApi
    {
        public static readonly Dictionary<string, string> KeyChain = new Dictionary<string, string>();

        public static void KeyChainSet(string key, string value) => KeyChain[key] = value;
        public static string KeyChainGet(string key) => KeyChain.TryGetValue(key, out string value) ? value : null;
        public static void KeyChainDel(string key) => KeyChain.Remove(key);
    }

    public static class BBAudio
    {
        /// <summary>
        /// Whether the app's other audio is muted.
        /// </summary>
        public static bool AllMuted;
        public static bool BBAudioMuted;

        public static void SetMuteAll(bool mute) => SetMuteAll(mute, false);

        public static void SetMuteAll(bool mute, bool exceptBBAudio)
        {
            AllMuted = mute;
            if (!exceptBBAudio)
            {
                BBAudioMuted = mute;
            }
        }
    }
}
