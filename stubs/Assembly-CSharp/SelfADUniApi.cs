// Stand-in for the app's own ad service (Assembly-CSharp's SelfADUniApi): the ad server's answer is state
// that the host part sets; showing converts it to the output that UNI returns.
using System;
using System.Collections.Generic;
using System.Linq;
using Talmenix.Uno;
using Talmenix.Uno.UniApi.DataConvert;

namespace Talmenix.Product.SuperApp
{
    public static class SelfADUniApi
    {
        public static SelfADServerUniData ServerData;
        public static SelfADLaunchUniData LaunchData;
        /// <summary>
        /// The modules added and not removed; the last one is the current module.
        /// </summary>
        public static readonly List<string> Modules = new List<string>();

        public static bool IsAvaliable() => ServerData != null;
        public static SelfADLaunchUniData GetLaunchData() => LaunchData;

        /// <summary>
        /// The server's ad as output, or a default output when there is none or now is outside its
        /// starttime..endtime (Unix seconds).
        /// </summary>
        public static SelfADOutputUniData ShowSelfAD()
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            if (ServerData == null || now < ServerData.starttime || now > ServerData.endtime)
            {
                return new SelfADOutputUniData();
            }
            Enum.TryParse(ServerData.type, true, out SelfADUniDataType adType);
            return new SelfADOutputUniData
            {
                icon = ServerData.logo,
                audio = (ServerData.audio ?? new SelfADServerAudioUniData[0]).Select(a => new SelfADOutputUniDataAudio { content = a.content, url = a.url }).ToArray(),
                adType = adType,
                moduleName = Modules.LastOrDefault() ?? "",
            };
        }

        public static void AcceptAD() => HostCalls.Record("SelfADUniApi.AcceptAD");
        public static void RejectAD() => HostCalls.Record("SelfADUniApi.RejectAD");
        public static void AddModule(string name) => Modules.Add(name);
        public static void RemoveModule(string name) => Modules.Remove(name);
        public static void RecordPlayTime() => HostCalls.Record("SelfADUniApi.RecordPlayTime", Modules.LastOrDefault());
    }
}
