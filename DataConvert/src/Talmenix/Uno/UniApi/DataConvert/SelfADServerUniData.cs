/*
 * Plain field holders for server records: a logo, unsigned start and end times, version and name
 * strings, and audio entries with url, content and name.
 */
namespace Talmenix.Uno.UniApi.DataConvert
{
    public class SelfADServerUniData
    {
        public string logo;
        public uint starttime;
        public string type;
        public uint endtime;
        public string version;
        public string update_time;
        public string child_code;
        public string app_name;
        /// <summary>
        /// No default array is assigned here, so this may be null.
        /// </summary>
        public SelfADServerAudioUniData[] audio;
    }

    public class SelfADServerAudioUniData
    {
        public string url;
        public string content;
        public string name;
    }
}
