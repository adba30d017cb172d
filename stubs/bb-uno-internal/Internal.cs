// Stand-in for the host app's internal framework (bb-uno-internal): platforms and channels.
namespace Talmenix.Uno.Internal
{
    public static class BuildPlatform
    {
        public const int PlatformIos = 1;
        public const int PlatformAndroid = 2;
    }

    public enum BabyChannel
    {
        Talmenix = 0,
        International,
        NoTalmenix,
    }
}
