// Stand-in for the host app's ad service (Assembly-CSharp): no ads are fetched or shown; the banner
// and the reward videos loaded per scene id are state that the host part sets.
using System.Collections.Generic;
using Talmenix.Uno;
using UnityEngine.Events;

namespace Talmenix.Product
{
    public static class AdsUniApi
    {
        public static bool BannerShown;
        public static bool RewardEnabled;
        /// <summary>
        /// The scene ids whose reward video is loaded.
        /// </summary>
        public static readonly HashSet<string> LoadedRewardVideos = new HashSet<string>();

        public static void BannerADShow() => BannerShown = true;
        public static void BannerADHide() => BannerShown = false;
        public static bool BannerADIsShown() => BannerShown;
        public static bool RewardVideoEnabled() => RewardEnabled;
        public static bool RewardVideoLoaded(string sceneID) => LoadedRewardVideos.Contains(sceneID);
        public static void RewardVideoShow(string sceneID, UnityAction<bool> rewardCallback, UnityAction closeCallback) => RewardVideoShow(sceneID, rewardCallback, closeCallback, false, false);

        /// <summary>
        /// A loaded video rewards, is used up and closes; one not loaded only closes.
        /// </summary>
        public static void RewardVideoShow(string sceneID, UnityAction<bool> rewardCallback, UnityAction closeCallback, bool openNetworkValidation, bool openTrafficValidation)
        {
            HostCalls.Record("AdsUniApi.RewardVideoShow", sceneID, openNetworkValidation, openTrafficValidation);
            if (LoadedRewardVideos.Remove(sceneID))
            {
                rewardCallback(true);
            }
            closeCallback();
        }

        public static void RewardVideoReportAllow(string sceneID) => HostCalls.Record("AdsUniApi.RewardVideoReportAllow", sceneID);
        public static void RewardVideoReportReject(string sceneID) => HostCalls.Record("AdsUniApi.RewardVideoReportReject", sceneID);
        public static void InsertVideoShow() => HostCalls.Record("AdsUniApi.InsertVideoShow");
        public static void InsertADShow() => HostCalls.Record("AdsUniApi.InsertADShow");
    }
}
