// Stand-in for the host app's framework (bb-uno): the main thread test and JSON.
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Talmenix.Uno
{
    public static class GlobalModule
    {
        /// <summary>
        /// True on the thread that runs the frames.
        /// </summary>
        public static bool IsInMainThread() => Thread.CurrentThread.ManagedThreadId == ToolsUniApi.MainThreadId;
        public static string ToJson(object obj) => BBJson.Serialize(obj);
        public static BBJsonObject FromJson(string jsonStr) => new BBJsonObject(JObject.Parse(jsonStr));
        public static T FromJson<T>(string jsonStr) => BBJson.Deserialize<T>(jsonStr);
    }
}
