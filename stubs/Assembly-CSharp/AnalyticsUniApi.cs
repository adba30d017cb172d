// Stand-in for the host app's analytics services (Assembly-CSharp): nothing is sent; each call is
// recorded with its values in order.
using Talmenix.Uno;

namespace Talmenix.Product
{
    public static class AiolosUniApi
    {
        public static void Event(string par0) => HostCalls.Record("AiolosUniApi.Event", par0);
        public static void Event(string par0, string par1) => HostCalls.Record("AiolosUniApi.Event", par0, par1);
        public static void Event(string par0, string par1, string par2) => HostCalls.Record("AiolosUniApi.Event", par0, par1, par2);
        public static void Event(string par0, string par1, string par2, string par3) => HostCalls.Record("AiolosUniApi.Event", par0, par1, par2, par3);
        public static void EventBegin(string par0) => HostCalls.Record("AiolosUniApi.EventBegin", par0);
        public static void EventBegin(string par0, string par1) => HostCalls.Record("AiolosUniApi.EventBegin", par0, par1);
        public static void EventBegin(string par0, string par1, string par2) => HostCalls.Record("AiolosUniApi.EventBegin", par0, par1, par2);
        public static void EventEnd(string par0) => HostCalls.Record("AiolosUniApi.EventEnd", par0);
        public static void ActivateView(string sceneName) => HostCalls.Record("AiolosUniApi.ActivateView", sceneName);
        public static void ActivateView(string sceneName, string elemName) => HostCalls.Record("AiolosUniApi.ActivateView", sceneName, elemName);
        public static void TrackMap(string par0, string key, string value) => HostCalls.Record("AiolosUniApi.TrackMap", par0, key, value);
        public static void TrackMap(string par0, string par1, string key, string value) => HostCalls.Record("AiolosUniApi.TrackMap", par0, par1, key, value);
        public static void Track(string par0, string par1) => HostCalls.Record("AiolosUniApi.Track", par0, par1);
        public static void Track(string par0, string par1, string par2) => HostCalls.Record("AiolosUniApi.Track", par0, par1, par2);
    }

    /// <summary>
    /// Where UNI passes values of several types in one place, the parameter is an object.
    /// </summary>
    public static class UmengUniApi
    {
        public static void Pay(float cash, int source, float coin) => HostCalls.Record("UmengUniApi.Pay", cash, source, coin);
        public static void Buy(string item, int amount, float price) => HostCalls.Record("UmengUniApi.Buy", item, amount, price);
        public static void Use(string item, int amount, float price) => HostCalls.Record("UmengUniApi.Use", item, amount, price);
        public static void StartLevel(string level) => HostCalls.Record("UmengUniApi.StartLevel", level);
        public static void FinishLevel(string level) => HostCalls.Record("UmengUniApi.FinishLevel", level);
        public static void FailLevel(string level) => HostCalls.Record("UmengUniApi.FailLevel", level);
        public static void SetUserLevel(int level) => HostCalls.Record("UmengUniApi.SetUserLevel", level);
        public static void Bonus(float coin, int source) => HostCalls.Record("UmengUniApi.Bonus", coin, source);
        public static void Bonus(string item, int amount, float price, int source) => HostCalls.Record("UmengUniApi.Bonus", item, amount, price, source);
        public static void Event(string eventName) => HostCalls.Record("UmengUniApi.Event", eventName);
        public static void Event(string eventName, object par1) => HostCalls.Record("UmengUniApi.Event", eventName, par1);
        public static void Event(string eventName, object par1, object par2) => HostCalls.Record("UmengUniApi.Event", eventName, par1, par2);
        public static void Event(string eventName, object par1, object par2, object par3) => HostCalls.Record("UmengUniApi.Event", eventName, par1, par2, par3);
        public static void EventWithDict(string eventName, object attributes) => HostCalls.Record("UmengUniApi.EventWithDict", eventName, attributes);
        public static void EventBegin(string eventName) => HostCalls.Record("UmengUniApi.EventBegin", eventName);
        public static void EventBegin(string eventName, object par1) => HostCalls.Record("UmengUniApi.EventBegin", eventName, par1);
        public static void EventBegin(string eventName, string label, bool toHash) => HostCalls.Record("UmengUniApi.EventBegin", eventName, label, toHash);
        public static void EventEnd(string eventName) => HostCalls.Record("UmengUniApi.EventEnd", eventName);
        public static void EventEnd(string eventName, object par1) => HostCalls.Record("UmengUniApi.EventEnd", eventName, par1);
        public static void EventEnd(string eventName, string label, bool toHash) => HostCalls.Record("UmengUniApi.EventEnd", eventName, label, toHash);
        public static void EventDuration(string eventName, int milliseconds) => HostCalls.Record("UmengUniApi.EventDuration", eventName, milliseconds);
        public static void EventDuration(string eventName, object par1, object par2) => HostCalls.Record("UmengUniApi.EventDuration", eventName, par1, par2);
        public static void EventDuration(string eventName, string label, int milliseconds, bool toHash) => HostCalls.Record("UmengUniApi.EventDuration", eventName, label, milliseconds, toHash);
        public static void PageBegin(string pageName) => HostCalls.Record("UmengUniApi.PageBegin", pageName);
        public static void PageEnd(string pageName) => HostCalls.Record("UmengUniApi.PageEnd", pageName);
    }
}
