// Stand-in for the parental gate and the sign-in service (Assembly-CSharp's GameCenterUniApi): the gate
// waits for the host part's answer; who is logged in is state; game data is kept here, not uploaded.
using System;
using Talmenix.Uno;
using Talmenix.Uno.UniApi.DataConvert;

namespace Talmenix.Product
{
    public static class GameCenterUniApi
    {
        public static bool LoggedIn;
        static Action _onComplete;
        static Action _onCancel;
        static string _gameData;
        static byte[] _gameDataBinary;

        public static void VerifyShow(Action onComplete, Action onCancel) => VerifyShow(ParentCenterVerifyType.ParentVerify, onComplete, onCancel);

        public static void VerifyShow(ParentCenterVerifyType type, Action onComplete, Action onCancel)
        {
            HostCalls.Record("GameCenterUniApi.VerifyShow", type);
            _onComplete = onComplete;
            _onCancel = onCancel;
        }

        /// <summary>
        /// The parent's answer to the shown gate: passed calls onComplete, else onCancel.
        /// </summary>
        public static void VerifyAnswer(bool passed)
        {
            Action answered = passed ? _onComplete : _onCancel;
            _onComplete = _onCancel = null;
            answered?.Invoke();
        }

        public static bool VerifyIsShown() => _onComplete != null || _onCancel != null;
        public static bool IsLogin() => LoggedIn;
        public static void FefreshLoginStat() => HostCalls.Record("GameCenterUniApi.FefreshLoginStat");

        public static void UploadGameData<T>(T data, Action onSuccess, Action<string> onFailed)
        {
            if (Failed(onFailed, true))
            {
                return;
            }
            _gameData = BBJson.Serialize(data);
            onSuccess();
        }

        public static void UploadGameDataBinary(byte[] data, Action onSuccess, Action<string> onFailed)
        {
            if (Failed(onFailed, true))
            {
                return;
            }
            _gameDataBinary = data;
            onSuccess();
        }

        public static void FetchGameData<T>(Action<T> onData, Action<string> onFailed)
        {
            if (!Failed(onFailed, _gameData != null))
            {
                onData(BBJson.Deserialize<T>(_gameData));
            }
        }

        public static void FetchGameDataBinary(Action<byte[]> onData, Action<string> onFailed)
        {
            if (!Failed(onFailed, _gameDataBinary != null))
            {
                onData(_gameDataBinary);
            }
        }

        static bool Failed(Action<string> onFailed, bool hasData)
        {
            string error = !LoggedIn ? "not logged in" : !hasData ? "no game data saved" : null;
            if (error != null)
            {
                onFailed(error);
            }
            return error != null;
        }
    }
}
