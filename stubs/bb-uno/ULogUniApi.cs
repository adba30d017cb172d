// Stand-in for the host app's framework (bb-uno): the log, one line a call.
namespace Talmenix.Uno
{
    public static class ULogUniApi
    {
        public static void Info(object[] objs) => HostCalls.Record("ULogUniApi.Info", objs);
        public static void Debug(object[] objs) => HostCalls.Record("ULogUniApi.Debug", objs);
        public static void Warning(object[] objs) => HostCalls.Record("ULogUniApi.Warning", objs);
        public static void Error(object[] objs) => HostCalls.Record("ULogUniApi.Error", objs);
        public static void Excepiton(object[] objs) => HostCalls.Record("ULogUniApi.Excepiton", objs);
    }
}
