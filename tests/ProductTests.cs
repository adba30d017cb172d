/*
 * Tests the product-level UNI calls: code name, channel and language rules, key chain, mute
 * switches, ads, and the analytics, social, sub-package and welcome calls. The state these read is
 * set directly through static fields on BasicEntryInternalExt, AdsUniApi and BBAudio, so a test
 * writes the fields it relies on before asserting. The forwarding tests clear HostCalls.Received
 * and then compare Host.Calls(), which joins each recorded call into "Type.Method arg ...". That
 * comparison checks both the arguments the host received and their order.
 */
using System.Collections.Generic;
using Talmenix.Product;
using Talmenix.Uno;
using Talmenix.Uno.Internal;
using Talmenix.Uno.UniApi.DataConvert;
using Xunit;

public class ProductTests
{
    [Fact]
    public void CodeName_AndWhatFollowsFromIt()
    {
        // The code name is read through both UNI.Cfg.App and UNI.Global, and the two must agree.
        BasicEntryInternalExt.AppCodeName = "farm";
        BasicEntryInternalExt.AppChannel = BabyChannel.NoTalmenix;
        BasicEntryInternalExt.SuperApp = true;
        Assert.Equal("farm", UNI.Cfg.App.CodeName());
        Assert.Equal("farm", UNI.Global.CodeName());
        Assert.True(UNI.Cfg.App.IsCodeNameValid());
        // NoTalmenixAtAll follows the channel: it holds here for BabyChannel.NoTalmenix and fails
        // below for BabyChannel.Talmenix.
        Assert.True(UNI.Cfg.App.NoTalmenixAtAll());
        Assert.True(UNI.Cfg.App.IsSuperApp());

        // An empty code name counts as invalid.
        BasicEntryInternalExt.AppCodeName = "";
        BasicEntryInternalExt.AppChannel = BabyChannel.Talmenix;
        Assert.False(UNI.Cfg.App.IsCodeNameValid());
        Assert.False(UNI.Cfg.App.NoTalmenixAtAll());
    }

    [Fact]
    public void ChannelAndLanguage_FollowFromTheState()
    {
        // The International channel with zh-Hant makes both international checks and the Chinese
        // check true. Simplified-only fails because the script is Hant.
        BasicEntryInternalExt.AppChannel = BabyChannel.International;
        BasicEntryInternalExt.AppChannelString = "G001";
        BasicEntryInternalExt.Language = "zh-Hant";
        Assert.Equal(BabyChannel.International, UNI.Global.Channel());
        Assert.Equal("G001", UNI.Global.ChannelString());
        Assert.Equal("zh-Hant", UNI.Global.GetLanguage());
        Assert.True(UNI.Global.IsChannelInternational());
        Assert.True(UNI.Global.IsKindofInternational());
        Assert.True(UNI.Global.IsChineseInternational());
        Assert.True(UNI.Global.IsLanguageKindofChinese());
        Assert.False(UNI.Global.IsSimplifiedChineseOnly());

        // The Talmenix channel with zh-Hans is neither kind of international, and it is the one
        // simplified-only case here.
        BasicEntryInternalExt.AppChannel = BabyChannel.Talmenix;
        BasicEntryInternalExt.Language = "zh-Hans";
        Assert.False(UNI.Global.IsKindofInternational());
        Assert.False(UNI.Global.IsChineseInternational());
        Assert.True(UNI.Global.IsSimplifiedChineseOnly());

        // On the same channel a non-Chinese language makes IsKindofInternational true, so the
        // language decides it as well as the channel.
        BasicEntryInternalExt.Language = "en";
        Assert.True(UNI.Global.IsKindofInternational());
        Assert.False(UNI.Global.IsLanguageKindofChinese());
        Assert.False(UNI.Global.IsSimplifiedChineseOnly());
    }

    [Fact]
    public void KeyChain_SetGetDel()
    {
        // A deleted key reads back as null, not as an empty string.
        UNI.Global.KeyChainSet("token", "abc");
        Assert.Equal("abc", UNI.Global.KeyChainGet("token"));
        UNI.Global.KeyChainDel("token");
        Assert.Null(UNI.Global.KeyChainGet("token"));
    }

    [Fact]
    public void SetMuteAll_WithAndWithoutExceptBBAudio()
    {
        // Muting everything sets both flags. When unmuting, the second argument decides whether
        // BBAudio stays muted.
        UNI.Global.SetMuteAll(true);
        Assert.True(BBAudio.AllMuted && BBAudio.BBAudioMuted);
        // Passing true for the second argument keeps BBAudioMuted set while AllMuted clears.
        UNI.Global.SetMuteAll(false, true);
        Assert.False(BBAudio.AllMuted);
        Assert.True(BBAudio.BBAudioMuted);
        UNI.Global.SetMuteAll(false, false);
        Assert.False(BBAudio.BBAudioMuted);
    }

    [Fact]
    public void Ads_BannerAndRewardVideos()
    {
        UNI.Ads.BannerADShow();
        Assert.True(UNI.Ads.BannerADIsShown());
        UNI.Ads.BannerADHide();
        Assert.False(UNI.Ads.BannerADIsShown());

        // Reward readiness comes from AdsUniApi.RewardEnabled and from the set of loaded placement
        // names; only "shop" is loaded.
        AdsUniApi.RewardEnabled = true;
        AdsUniApi.LoadedRewardVideos.Add("shop");
        Assert.True(UNI.Ads.RewardVideoEnabled());
        Assert.True(UNI.Ads.RewardVideoLoaded("shop"));
        Assert.False(UNI.Ads.RewardVideoLoaded("farm"));
        var heard = new List<string>();
        // Showing a loaded video calls the reward callback with true and then the close callback.
        // It also uses up the load, so "shop" reads as not loaded afterwards.
        UNI.Ads.RewardVideoShow("shop", rewarded => heard.Add("reward " + rewarded), () => heard.Add("close"));
        Assert.Equal(new[] { "reward True", "close" }, heard);
        Assert.False(UNI.Ads.RewardVideoLoaded("shop"));

        heard.Clear();
        HostCalls.Received.Clear();
        // With the extra flags true and false, only the close callback fires, and the host record
        // carries both flags unchanged.
        UNI.Ads.RewardVideoShow("shop", rewarded => heard.Add("reward " + rewarded), () => heard.Add("close"), true, false);
        Assert.Equal(new[] { "close" }, heard);
        // The report and insert calls return nothing, so they are checked only by what the host
        // records.
        UNI.Ads.RewardVideoReportAllow("shop");
        UNI.Ads.RewardVideoReportReject("farm");
        UNI.Ads.InsertVideoShow();
        UNI.Ads.InsertADShow();
        Assert.Equal(new[] { "AdsUniApi.RewardVideoShow shop True False", "AdsUniApi.RewardVideoReportAllow shop",
            "AdsUniApi.RewardVideoReportReject farm", "AdsUniApi.InsertVideoShow", "AdsUniApi.InsertADShow" }, Host.Calls());
    }

    [Fact]
    public void Aiolos_EachCallReachesTheHostWithItsValuesInOrder()
    {
        HostCalls.Received.Clear();
        // Each overload is recorded with exactly the arguments it was given, so a dropped or
        // reordered argument shows up in the string comparison.
        UNI.Aiolos.Event("e");
        UNI.Aiolos.Event("e", "1");
        UNI.Aiolos.Event("e", "1", "2");
        UNI.Aiolos.Event("e", "1", "2", "3");
        UNI.Aiolos.EventBegin("b");
        UNI.Aiolos.EventBegin("b", "1");
        UNI.Aiolos.EventBegin("b", "1", "2");
        UNI.Aiolos.EventEnd("b");
        UNI.Aiolos.ActivateView("farm");
        UNI.Aiolos.ActivateView("farm", "cow");
        UNI.Aiolos.TrackMap("t", "k", "v");
        // The four-argument TrackMap keeps its extra second argument in place, giving "t l k v".
        UNI.Aiolos.TrackMap("t", "l", "k", "v");
        UNI.Aiolos.Track("t", "1");
        UNI.Aiolos.Track("t", "1", "2");
        Assert.Equal(new[] { "AiolosUniApi.Event e", "AiolosUniApi.Event e 1", "AiolosUniApi.Event e 1 2",
            "AiolosUniApi.Event e 1 2 3", "AiolosUniApi.EventBegin b", "AiolosUniApi.EventBegin b 1",
            "AiolosUniApi.EventBegin b 1 2", "AiolosUniApi.EventEnd b", "AiolosUniApi.ActivateView farm",
            "AiolosUniApi.ActivateView farm cow", "AiolosUniApi.TrackMap t k v", "AiolosUniApi.TrackMap t l k v",
            "AiolosUniApi.Track t 1", "AiolosUniApi.Track t 1 2" }, Host.Calls());
    }

    [Fact]
    public void Umeng_EachCallReachesTheHostWithItsValuesInOrder()
    {
        // The same dictionary goes into several overloads. Its ToString text is what appears in
        // the joined call strings.
        var attributes = new Dictionary<string, string> { ["k"] = "v" };
        HostCalls.Received.Clear();
        // Numbers are joined by their default text form, so 2f appears as "2" and 1.5f as "1.5".
        UNI.Umeng.Pay(1.5f, 0, 2f);
        UNI.Umeng.Buy("hat", 2, 3f);
        UNI.Umeng.Use("hat", 1, 3f);
        UNI.Umeng.StartLevel("1");
        UNI.Umeng.FinishLevel("1");
        UNI.Umeng.FailLevel("2");
        UNI.Umeng.SetUserLevel(4);
        UNI.Umeng.Bonus(5f, 1);
        UNI.Umeng.Bonus("hat", 1, 3f, 2);
        UNI.Umeng.Event("e");
        UNI.Umeng.Event("e", true);
        UNI.Umeng.Event("e", "label");
        UNI.Umeng.Event("e", attributes);
        UNI.Umeng.Event("e", "label", false);
        UNI.Umeng.Event("e", attributes, true);
        UNI.Umeng.Event("e", "k", "v");
        UNI.Umeng.Event("e", attributes, 7);
        UNI.Umeng.Event("e", "k", "v", true);
        UNI.Umeng.Event("e", attributes, 7, false);
        UNI.Umeng.EventWithDict("e", attributes);
        UNI.Umeng.EventBegin("b");
        UNI.Umeng.EventBegin("b", true);
        UNI.Umeng.EventBegin("b", "label");
        UNI.Umeng.EventBegin("b", "label", true);
        UNI.Umeng.EventEnd("b");
        UNI.Umeng.EventEnd("b", false);
        UNI.Umeng.EventEnd("b", "label");
        UNI.Umeng.EventEnd("b", "label", false);
        UNI.Umeng.EventDuration("d", 100);
        UNI.Umeng.EventDuration("d", 100, true);
        UNI.Umeng.EventDuration("d", "label", 100);
        UNI.Umeng.EventDuration("d", "label", 100, true);
        UNI.Umeng.PageBegin("p");
        UNI.Umeng.PageEnd("p");
        // dict is the dictionary's ToString text, which is what Host.Calls() joins in for a
        // dictionary argument.
        string dict = attributes.ToString();
        Assert.Equal(new[] { "UmengUniApi.Pay 1.5 0 2", "UmengUniApi.Buy hat 2 3", "UmengUniApi.Use hat 1 3",
            "UmengUniApi.StartLevel 1", "UmengUniApi.FinishLevel 1", "UmengUniApi.FailLevel 2", "UmengUniApi.SetUserLevel 4",
            "UmengUniApi.Bonus 5 1", "UmengUniApi.Bonus hat 1 3 2", "UmengUniApi.Event e", "UmengUniApi.Event e True",
            "UmengUniApi.Event e label", "UmengUniApi.Event e " + dict, "UmengUniApi.Event e label False",
            "UmengUniApi.Event e " + dict + " True", "UmengUniApi.Event e k v", "UmengUniApi.Event e " + dict + " 7",
            "UmengUniApi.Event e k v True", "UmengUniApi.Event e " + dict + " 7 False", "UmengUniApi.EventWithDict e " + dict,
            "UmengUniApi.EventBegin b", "UmengUniApi.EventBegin b True", "UmengUniApi.EventBegin b label",
            "UmengUniApi.EventBegin b label True", "UmengUniApi.EventEnd b", "UmengUniApi.EventEnd b False",
            "UmengUniApi.EventEnd b label", "UmengUniApi.EventEnd b label False", "UmengUniApi.EventDuration d 100",
            "UmengUniApi.EventDuration d 100 True", "UmengUniApi.EventDuration d label 100",
            "UmengUniApi.EventDuration d label 100 True", "UmengUniApi.PageBegin p", "UmengUniApi.PageEnd p" }, Host.Calls());
        // Entry 12 is Event("e", attributes), with index 0 the method, 1 the name and 2 the
        // dictionary. That argument must be the same object passed in, not a copy.
        Assert.Same(attributes, HostCalls.Received[12][2]);
    }

    [Fact]
    public void Social_SubPackagesAndWelcome_ReachTheHost()
    {
        HostCalls.Received.Clear();
        // Without a URL the recorded call ends with an empty argument, which is why the first
        // expected string has a trailing space.
        UNI.Social.DirectShare(UniApiSocialPlatform.QQ, "t", "c", "i.png");
        UNI.Social.DirectShare(UniApiSocialPlatform.SINA, "t", "c", "i.png", "u");
        var heard = new List<UniApiSocialPlatform>();
        // The callback has already run by the time the call returns, and it receives the platform
        // the share went to.
        UNI.Social.DirectShare(UniApiSocialPlatform.WEIXIN, "t", "c", "i.png", "u", (platform, code, message) => heard.Add(platform));
        Assert.Equal(new[] { UniApiSocialPlatform.WEIXIN }, heard);
        // The sub-package and welcome-scene calls give no result and are checked only through the
        // host record.
        UNI.SubPkgManager.SetPlayTime("farm", "{}");
        UNI.SubPkgManager.EndPlay();
        UNI.Welcome.Enter();
        UNI.Welcome.Leave();
        UNI.Welcome.CloseSplashScreen();
        Assert.Equal(new[] { "SocialUniApi.DirectShare QQ t c i.png ", "SocialUniApi.DirectShare SINA t c i.png u",
            "SocialUniApi.DirectShare WEIXIN t c i.png u", "SubPackageHandlerUniApi.SetPlayTime farm {}",
            "SubPackageHandlerUniApi.EndPlay", "WelcomeSceneUniApi.Enter", "WelcomeSceneUniApi.Leave",
            "WelcomeSceneUniApi.CloseSplashScreen" }, Host.Calls());
    }
}
