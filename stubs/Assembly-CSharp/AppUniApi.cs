// Stand-in for the host app (Assembly-CSharp): sharing, sub-packages and the welcome scene. Nothing is
// shared or shown; each call is recorded with its values in order.
using System;
using Talmenix.Uno;
using Talmenix.Uno.UniApi.DataConvert;

namespace Talmenix.Product
{
    public static class SocialUniApi
    {
        public static void DirectShare(UniApiSocialPlatform platform, string title, string content, string imagePath) => DirectShare(platform, title, content, imagePath, null, null);
        public static void DirectShare(UniApiSocialPlatform platform, string title, string content, string imagePath, string url) => DirectShare(platform, title, content, imagePath, url, null);

        /// <summary>
        /// The callback hears the platform with code 0, a share that went through.
        /// </summary>
        public static void DirectShare(UniApiSocialPlatform platform, string title, string content, string imagePath, string url, Action<UniApiSocialPlatform, int, string> shareCallback)
        {
            HostCalls.Record("SocialUniApi.DirectShare", platform, title, content, imagePath, url);
            shareCallback?.Invoke(platform, 0, "");
        }
    }

    public static class SubPackageHandlerUniApi
    {
        public static void SetPlayTime(string name, string settings) => HostCalls.Record("SubPackageHandlerUniApi.SetPlayTime", name, settings);
        public static void EndPlay() => HostCalls.Record("SubPackageHandlerUniApi.EndPlay");
    }

    public static class WelcomeSceneUniApi
    {
        public static void Enter() => HostCalls.Record("WelcomeSceneUniApi.Enter");
        public static void Leave() => HostCalls.Record("WelcomeSceneUniApi.Leave");
        public static void CloseSplashScreen() => HostCalls.Record("WelcomeSceneUniApi.CloseSplashScreen");
    }
}
