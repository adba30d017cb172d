// Stand-in for the host app's framework (bb-uno): scene loading, which takes one frame.
namespace Talmenix.Uno
{
    public static class UnoLoadingUniApi
    {
        static bool _isLoading;
        static string _nextScene;
        static string _loadingScene;

        public static bool IsLoading() => _isLoading;
        public static string NexeSceneName() => _nextScene;
        public static string LoadingSceneName() => _loadingScene;
        public static void LoadScene(string nextScene) => LoadScene(nextScene, UnoCfgExtUnoSceneLoaderEntry.LoadingSceneName());

        public static void LoadScene(string nextScene, string otherLoadingSceneName)
        {
            _nextScene = nextScene;
            _loadingScene = otherLoadingSceneName;
            _isLoading = true;
            ToolsUniApi.NextFrame(() => _isLoading = false);
        }
    }
}
