/*
 * Plain output records holding an icon, audio entries, a type and a module name, with a check for
 * whether the icon and audio are still empty.
 */
namespace Talmenix.Uno.UniApi.DataConvert
{
    public class SelfADOutputUniData
    {
        public string icon = "";
        public SelfADOutputUniDataAudio[] audio = new SelfADOutputUniDataAudio[0];
        public SelfADUniDataType adType;
        public string moduleName = "";

        public bool IsDefault
        {
            get
            {
                // True only when icon equals the empty string and audio is null or has no entries;
                // a null icon makes this false.
                return icon == "" && (audio == null || audio.Length == 0);
            }
        }
    }

    public class SelfADOutputUniDataAudio
    {
        public string content;
        public string url;
    }
}
