/*
 * Exercises the device, parental gate, game data, speech evaluation and SelfAD calls of UNI. State
 * is set through static members of NativeUniApi, GameCenterUniApi, SpeechEvalUniApi and
 * SelfADUniApi. Results are read from return values, from callbacks, or from the host calls
 * recorded in HostCalls.Received. Tests that check recorded calls clear that list first and
 * compare against Host.Calls(), whose expected entries are the call name followed by its arguments
 * joined by spaces. Most of the static state set here is not reset afterwards, so it carries over
 * to later tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Talmenix.Product;
using Talmenix.Product.SpeechEvaluation;
using Talmenix.Product.SuperApp;
using Talmenix.Uno;
using Talmenix.Uno.UniApi.DataConvert;
using Xunit;

public class DeviceTests
{
    [Fact]
    public void Protocols_AnswerFromTheUrlAndTheKeyValueObject()
    {
        // The url is expected back under "url" and each dictionary pair as its own field, with the
        // id still a string.
        BBJsonObject data = UNI.Native.OpenProtocolForData("talmenix://user", new Dictionary<string, string> { ["id"] = "7" });
        Assert.Equal(("talmenix://user", "7"), ((string)data["url"], (string)data["id"]));
        // A well-formed url counts as success even with null data, while text that is not a url
        // does not.
        Assert.True(UNI.Native.OpenProtocolForSuccess("talmenix://pay", null));
        Assert.False(UNI.Native.OpenProtocolForSuccess("not a url", null));
    }

    [Fact]
    public void AppStoreAppsToastAndBasicConfig()
    {
        // Both statics are only added to here and never cleared, so they stay set for the rest of
        // the run.
        NativeUniApi.InstalledApps.Add("com.talmenix.farm");
        NativeUniApi.BasicConfig["server"] = "local";
        HostCalls.Received.Clear();
        UNI.Native.ShowAppStore("123", "com.talmenix.zoo");
        UNI.Native.ShowAppStore("com.talmenix.zoo");
        UNI.Native.JoinQQGroup();
        UNI.Native.ShowToast("hi");
        // Two ShowAppStore calls are made, yet the expected list has a single ShowAppStore entry
        // holding only the package name. The install checks and config lookups that follow add no
        // entries.
        Assert.Equal(new[] { "NativeUniApi.ShowAppStore com.talmenix.zoo", "NativeUniApi.JoinQQGroup", "NativeUniApi.ShowToast hi" }, Host.Calls());
        Assert.True(UNI.Native.IsInstalled("com.talmenix.farm"));
        Assert.False(UNI.Native.IsInstalled("com.talmenix.zoo"));
        Assert.Equal("local", UNI.Native.GetBasicConfig("server"));
        Assert.Null(UNI.Native.GetBasicConfig("missing"));
    }

    [Fact]
    public void Storage_RealFilesAndDisk()
    {
        // A Guid names a new folder for each run, so runs do not share files. The sdcard folder
        // itself is never created.
        string root = Path.Combine(Path.GetTempPath(), "uno-device-" + Guid.NewGuid());
        NativeUniApi.AppFolder = Path.Combine(root, "app");
        NativeUniApi.AssetsFolder = Path.Combine(root, "assets");
        NativeUniApi.SDCardPath = Path.Combine(root, "sdcard");
        NativeUniApi.SDCardPermission = true;
        Directory.CreateDirectory(NativeUniApi.AppFolder);
        Directory.CreateDirectory(NativeUniApi.AssetsFolder);
        File.WriteAllBytes(Path.Combine(NativeUniApi.AssetsFolder, "a.bin"), new byte[] { 9 });

        // This reads the real disk, so only a range is checked: at least 1 MB free and no more
        // than the total.
        Assert.InRange(UNI.Native.GetFreeDiskSpaceInMB(), 1, UNI.Native.GetTotoalDiskSpaceInMB());
        Assert.True(UNI.Native.HasSDCardPermission());
        Assert.Equal(NativeUniApi.SDCardPath, UNI.Native.GetSDCardPath());
        Assert.StartsWith(NativeUniApi.SDCardPath, UNI.Native.GetTalmenixFolderPath());
        Assert.Equal(new byte[] { 9 }, UNI.Native.ReadFromAssets("a.bin"));
        // A missing file gives null rather than an exception, and the same holds for the app-dir
        // read below.
        Assert.Null(UNI.Native.ReadFromAssets("missing.bin"));

        Assert.False(UNI.Native.IsFileExistsInAppDir("save/1.bin"));
        Assert.Null(UNI.Native.ReadFileFromAppDir("save/1.bin"));
        // The "save" subfolder does not exist yet, so the write is expected to create it.
        UNI.Native.WriteFileToAppDir("save/1.bin", new byte[] { 1, 2, 3 });
        Assert.True(UNI.Native.IsFileExistsInAppDir("save/1.bin"));
        Assert.Equal(new byte[] { 1, 2, 3 }, UNI.Native.ReadFileFromAppDir("save/1.bin"));
        Directory.Delete(root, true);
    }

    [Fact]
    public void ParentalGate_CallsCompleteOrCancelAsAnswered()
    {
        var heard = new List<string>();
        // Showing the gate calls neither callback; only the answer does. It closes the gate and
        // fires complete for true and cancel for false.
        UNI.GameCenter.VerifyShow(() => heard.Add("complete"), () => heard.Add("cancel"));
        Assert.True(UNI.GameCenter.VerifyIsShown());
        Assert.Empty(heard);
        GameCenterUniApi.VerifyAnswer(true);
        Assert.False(UNI.GameCenter.VerifyIsShown());

        UNI.GameCenter.VerifyShow(ParentCenterVerifyType.KidVerify, () => heard.Add("complete"), () => heard.Add("cancel"));
        GameCenterUniApi.VerifyAnswer(false);
        Assert.Equal(new[] { "complete", "cancel" }, heard);
    }

    [Fact]
    public void GameData_UploadThenFetch_FailsWhenNobodyIsLoggedIn()
    {
        var failures = new List<string>();
        GameCenterUniApi.LoggedIn = false;
        // Both calls report the same message through their failure callback, and neither success
        // callback runs.
        UNI.GameCenter.FefreshLoginStat();
        Assert.False(UNI.GameCenter.IsLogin());
        UNI.GameCenter.UploadGameData(new SelfADLaunchUniData(), () => failures.Add("uploaded"), failures.Add);
        UNI.GameCenter.FetchGameDataBinary(data => failures.Add("fetched"), failures.Add);
        Assert.Equal(new[] { "not logged in", "not logged in" }, failures);

        GameCenterUniApi.LoggedIn = true;
        // Only the flag is read here; no refresh call comes between setting it and the check.
        Assert.True(UNI.GameCenter.IsLogin());
        bool uploaded = false;
        UNI.GameCenter.UploadGameData(new SelfADLaunchUniData { fromAppKey = "farm" }, () => uploaded = true, failures.Add);
        SelfADLaunchUniData fetched = null;
        UNI.GameCenter.FetchGameData<SelfADLaunchUniData>(data => fetched = data, failures.Add);
        // This is checked with no frame run in between, so the upload and fetch callbacks must run
        // before their calls return.
        Assert.True(uploaded);
        Assert.Equal("farm", fetched.fromAppKey);

        byte[] bytes = null;
        UNI.GameCenter.UploadGameDataBinary(new byte[] { 4, 2 }, () => { }, failures.Add);
        UNI.GameCenter.FetchGameDataBinary(data => bytes = data, failures.Add);
        Assert.Equal(new byte[] { 4, 2 }, bytes);
        // The count still holds only the two failures from the logged-out part, so every later
        // call succeeded.
        Assert.Equal(2, failures.Count);
    }

    [Fact]
    public void SpeechEval_EvaluatesAndFiresItsEvents_ACancelGivesNoResult()
    {
        var heard = new List<string>();
        UNI.SpeechEval.GetReadyEvent().AddListener(() => heard.Add("ready"));
        UNI.SpeechEval.GetBeginEvent().AddListener(() => heard.Add("begin"));
        UNI.SpeechEval.GetStopEvent().AddListener(() => heard.Add("stop"));
        UNI.SpeechEval.GetResultEvent().AddListener(result => heard.Add("result " + result.Contains("good morning")));
        UNI.SpeechEval.GetEndEvent().AddListener((code, message) => heard.Add("end " + code));
        UNI.SpeechEval.GetPlaybackCompleteEvent().AddListener(() => heard.Add("played"));
        // The listeners added above stay attached for both rounds below; heard is cleared between
        // the rounds, but the listeners are not.
        Assert.Same(UNI.SpeechEval.GetErrorEvent(), UNI.SpeechEval.GetErrorEvent());
        Assert.NotNull(UNI.SpeechEval.GetFrontVADTimeoutEvent());

        UNI.SpeechEval.Initialize();
        Assert.True(UNI.SpeechEval.IsAvaliable());
        SpeechEvalUniApi.RecordPermission = true;
        bool permitted = false;
        UNI.SpeechEval.RequestRecordPermission(granted => permitted = granted);
        Assert.True(permitted);

        UNI.SpeechEval.Start(1, "good morning");
        Assert.True(UNI.SpeechEval.IsEvaluating());
        UNI.SpeechEval.Stop();
        Assert.False(UNI.SpeechEval.IsEvaluating());
        // After Initialize, Start and Stop, the listeners should have heard these in order. The
        // result contains the reference text given to Start, and the end code is 0.
        Assert.Equal(new[] { "ready", "begin", "stop", "result True", "end 0" }, heard);

        heard.Clear();
        HostCalls.Received.Clear();
        UNI.SpeechEval.Initialize(true, false, 2, "u1", true, 3, 4, false, true, 5, 6, 16000, 2, 1);
        UNI.SpeechEval.Start(2, "hello", 1, true, 0.5f, 1f, 3, false, true, false, true, "p", false, 1, "std.wav");
        // Cancel ends with code 1 and gives no stop or result event. It also leaves no entry in
        // the expected call list.
        UNI.SpeechEval.Cancel();
        SpeechEvalUniApi.SoundPath = "speech.wav";
        Assert.Equal("speech.wav", UNI.SpeechEval.GetSoundPath());
        bool played = false;
        UNI.SpeechEval.PlaybackSpeech(() => played = true);
        UNI.SpeechEval.StopPlaybackSpeech();
        // The completion callback has run by the time StopPlaybackSpeech returns, and the playback
        // event has fired as well.
        Assert.True(played);
        Assert.Equal(new[] { "ready", "begin", "end 1", "played" }, heard);
        Assert.Equal(new[] { "SpeechEvalUniApi.Initialize True False 2 u1 True 3 4 False True 5 6 16000 2 1",
            "SpeechEvalUniApi.Start 2 hello 1 True 0.5 1 3 False True False True p False 1 std.wav",
            "SpeechEvalUniApi.PlaybackSpeech speech.wav", "SpeechEvalUniApi.StopPlaybackSpeech" }, Host.Calls());
        UNI.SpeechEval.Destroy();
        Assert.False(UNI.SpeechEval.IsAvaliable());
    }

    [Fact]
    public void SelfAD_ConvertsTheServersAd_DefaultOutsideItsTime()
    {
        // The ad window runs from 60 seconds before now to 60 seconds after, in Unix seconds.
        uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        SelfADUniApi.LaunchData = new SelfADLaunchUniData { fromAppKey = "zoo" };
        SelfADUniApi.ServerData = new SelfADServerUniData
        {
            logo = "logo.png", type = "1", starttime = now - 60, endtime = now + 60,
            audio = new[] { new SelfADServerAudioUniData { content = "Play!", url = "a.mp3" } },
        };
        UNI.SelfAD.AddModule("farm");
        UNI.SelfAD.AddModule("zoo");
        // Only "farm" remains as a module, and that is the name the output and RecordPlayTime are
        // expected to carry. The launch data keeps its own "zoo".
        UNI.SelfAD.RemoveModule("zoo");
        Assert.True(UNI.SelfAD.IsAvaliable());
        Assert.Equal("zoo", UNI.SelfAD.GetLaunchData().fromAppKey);
        SelfADOutputUniData output = UNI.SelfAD.ShowSelfAD();
        // The server's type "1" is expected as SelfADUniDataType.Install and its logo as the icon,
        // with its audio entry carried over.
        Assert.Equal(("logo.png", SelfADUniDataType.Install, "farm"), (output.icon, output.adType, output.moduleName));
        Assert.Equal(("Play!", "a.mp3"), (output.audio[0].content, output.audio[0].url));

        HostCalls.Received.Clear();
        UNI.SelfAD.AcceptAD();
        UNI.SelfAD.RejectAD();
        UNI.SelfAD.RecordPlayTime();
        Assert.Equal(new[] { "SelfADUniApi.AcceptAD", "SelfADUniApi.RejectAD", "SelfADUniApi.RecordPlayTime farm" }, Host.Calls());

        // An end time one second in the past puts now outside the window, so ShowSelfAD gives the
        // default output. It does the same with no server data at all.
        SelfADUniApi.ServerData.endtime = now - 1;
        Assert.True(UNI.SelfAD.ShowSelfAD().IsDefault);
        SelfADUniApi.ServerData = null;
        Assert.True(UNI.SelfAD.ShowSelfAD().IsDefault);
        // Leaves no module registered for code that runs later.
        UNI.SelfAD.RemoveModule("farm");
    }
}
