/*
 * Plain data holder with two public string fields, fromAppKey and subPackageName.
 */
namespace Talmenix.Uno.UniApi.DataConvert
{
    public class SelfADLaunchUniData
    {
        public string fromAppKey;
        public string subPackageName;
    }

}
