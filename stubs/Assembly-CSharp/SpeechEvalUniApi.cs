// Stand-in for the speech evaluation server (Assembly-CSharp's SpeechEvalUniApi): nothing is recorded or
// scored; an evaluation's result is built from its reference text, and its events fire as it goes.
using System;
using Talmenix.Uno;
using UnityEngine.Events;

namespace Talmenix.Product.SpeechEvaluation
{
    public static class SpeechEvalUniApi
    {
        public static bool RecordPermission;
        public static string SoundPath;
        static bool _available;
        static bool _evaluating;
        static int _evalType;
        static string _refText;
        static readonly UnityEvent _readyEvent = new UnityEvent();
        static readonly UnityEvent _beginEvent = new UnityEvent();
        static readonly UnityEvent _stopEvent = new UnityEvent();
        static readonly UnityEvent _playbackCompleteEvent = new UnityEvent();
        static readonly UnityEvent _frontVADTimeoutEvent = new UnityEvent();
        static readonly UnityEvent _backVADTimeoutEvent = new UnityEvent();
        static readonly UnityEvent _recordTimeoutEvent = new UnityEvent();
        static readonly UnityEvent<string> _errorEvent = new UnityEvent<string>();
        static readonly UnityEvent<string> _realtimeEvalEvent = new UnityEvent<string>();
        static readonly UnityEvent<string> _volumeUpdateEvent = new UnityEvent<string>();
        static readonly UnityEvent<string> _resultEvent = new UnityEvent<string>();
        static readonly UnityEvent<int, string> _endEvent = new UnityEvent<int, string>();
        static readonly UnityEvent<string> _resultFileNameEvent = new UnityEvent<string>();

        public static bool IsAvaliable() => _available;
        public static bool IsEvaluating() => _evaluating;

        public static void Initialize()
        {
            _available = true;
            _readyEvent.Invoke();
        }

        public static void Initialize(bool isLogEnable, bool isOutputLog, int logLevel, string userId, bool isOpenVAD, int frontVADTime, int backVADTime, bool isOpenVolume, bool isOpenRealTimeMode, int serverTimeout, int connectTimeout, int sampleRate, int sampleBytes, int channel)
        {
            HostCalls.Record("SpeechEvalUniApi.Initialize", isLogEnable, isOutputLog, logLevel, userId, isOpenVAD, frontVADTime, backVADTime, isOpenVolume, isOpenRealTimeMode, serverTimeout, connectTimeout, sampleRate, sampleBytes, channel);
            Initialize();
        }

        public static void Start(int evalType, string refText)
        {
            _evalType = evalType;
            _refText = refText;
            _evaluating = true;
            _beginEvent.Invoke();
        }

        public static void Start(int evalType, string refText, int rank, bool symbol, float precision, float rateScale, int typeThreshold, bool phdet, bool feedback, bool syllable, bool syldet, string phones, bool outputPhones, int enableCompareAudio, string stdAudioUrl)
        {
            HostCalls.Record("SpeechEvalUniApi.Start", evalType, refText, rank, symbol, precision, rateScale, typeThreshold, phdet, feedback, syllable, syldet, phones, outputPhones, enableCompareAudio, stdAudioUrl);
            Start(evalType, refText);
        }

        public static void RequestRecordPermission(Action<bool> onResult) => onResult(RecordPermission);

        /// <summary>
        /// Ends the evaluation with a result built from the reference text.
        /// </summary>
        public static void Stop()
        {
            _evaluating = false;
            _stopEvent.Invoke();
            string result = BBJson.Serialize(new { evalType = _evalType, refText = _refText, words = _refText.Split(' ') });
            _resultEvent.Invoke(result);
            _endEvent.Invoke(0, result);
        }

        /// <summary>
        /// Ends the evaluation without a result.
        /// </summary>
        public static void Cancel()
        {
            _evaluating = false;
            _endEvent.Invoke(1, "");
        }

        public static string GetSoundPath() => SoundPath;

        public static void PlaybackSpeech(Action onComplete)
        {
            HostCalls.Record("SpeechEvalUniApi.PlaybackSpeech", SoundPath);
            onComplete();
            _playbackCompleteEvent.Invoke();
        }

        public static void StopPlaybackSpeech() => HostCalls.Record("SpeechEvalUniApi.StopPlaybackSpeech");
        public static void Destroy() => _available = false;
        public static UnityEvent GetReadyEvent() => _readyEvent;
        public static UnityEvent GetBeginEvent() => _beginEvent;
        public static UnityEvent GetStopEvent() => _stopEvent;
        public static UnityEvent GetPlaybackCompleteEvent() => _playbackCompleteEvent;
        public static UnityEvent GetFrontVADTimeoutEvent() => _frontVADTimeoutEvent;
        public static UnityEvent GetBackVADTimeoutEvent() => _backVADTimeoutEvent;
        public static UnityEvent GetRecordTimeoutEvent() => _recordTimeoutEvent;
        public static UnityEvent<string> GetErrorEvent() => _errorEvent;
        public static UnityEvent<string> GetRealtimeEvalEvent() => _realtimeEvalEvent;
        public static UnityEvent<string> GetVolumeUpdateEvent() => _volumeUpdateEvent;
        public static UnityEvent<string> GetResultEvent() => _resultEvent;
        public static UnityEvent<int, string> GetEndEvent() => _endEvent;
        public static UnityEvent<string> GetResultFileNameEvent() => _resultFileNameEvent;
    }
}
