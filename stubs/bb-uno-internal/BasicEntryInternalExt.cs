// Stand-in for the host app's internal framework (bb-uno-internal): the app's code name, channel and
// language, held as state, and what follows from them.
using Talmenix.Uno.Internal;

namespace Talmenix.Uno
{
    public static class BasicEntryInternalExt
    {
        public static string AppCodeName = "";
        public static BabyChannel AppChannel;
        public static string AppChannelString = "";
        public static string Language = "zh-Hans";
        public static bool SuperApp;

        public static string CodeName() => AppCodeName;
        public static BabyChannel Channel() => AppChannel;
        public static string ChannelString() => AppChannelString;
        public static bool IsChannelInternational() => AppChannel == BabyChannel.International;
        public static bool IsKindofInternational() => IsChannelInternational() || !IsLanguageKindofChinese();
        public static bool IsChineseInternational() => IsChannelInternational() && IsLanguageKindofChinese();
        public static bool IsSimplifiedChineseOnly() => !IsChannelInternational() && IsLanguageKindofChinese() && !Language.Contains("Hant");
        public static bool IsLanguageKindofChinese() => Language.StartsWith("zh");
        public static string GetLanguage() => Language;
    }

    public static class UnoConfExtTalmenixEntry
    {
        public static string CodeName() => BasicEntryInternalExt.AppCodeName;
        public static bool IsCodeNameValid() => !string.IsNullOrEmpty(CodeName());
        public static bool NoTalmenixAtAll() => BasicEntryInternalExt.AppChannel == BabyChannel.NoTalmenix;
        public static bool IsSuperApp() => BasicEntryInternalExt.SuperApp;
    }
}
