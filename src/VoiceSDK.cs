/*
 * Declares the VoiceSDK contract shared by the engine and test implementations, with its modes,
 * state enums, error codes and serializable config. Voice mode moves through VoiceState from
 * recording and uploading to downloading and playing; real-time mode moves through RealtimeState
 * joining, inroom and leaving.
 */
using UnityEngine;

public enum LanguageId : int {
    en,
    cn,
    /// <summary>
    /// def is an alias with the same value as en.
    /// </summary>
    def = en,
}

public enum VoiceMode {
    none,
    voice,
    realTime,
}

public enum VoiceState {
    nil,
    idle,
    recording,
    uploading,
    downloading,
    playing,
}

public enum RealtimeState {
    nil,
    idle,
    joining,
    inroom,
    leaving,
}

public enum VoiceErrCode {
    unknowErr = -2,
    other = -1,
    /// <summary>
    /// succ is 0, so the codes from loginErr on are positive and the two general codes negative.
    /// </summary>
    succ,

    loginErr,
    switchModeErr,
    recordErr,
    uploadErr,
    downloadErr,
    playErr,
    stopErr,
    speechErr,

    joinRoomErr,
    quitRoomErr,
    openMicErr,
    closeMicErr,
    openSpeaker,
    closeSpeaker
}

[System.Serializable]
public class VoiceCfg {

    public int languageId;

    public string voiceId = "YOUR_GCLOUD_VOICE_APP_ID";

    public string voiceKey = "YOUR_GCLOUD_VOICE_APP_KEY";

    /// <summary>
    /// Maximum recording length in seconds; GCloudVoice multiplies it by 1000.
    /// </summary>
    public float voiceMaxTime = 30;      // s

    public bool voiceSpeechToText = true;

    public string userId = string.Empty;
}

public interface VoiceSDK {

    // lifecyle
    void Login(VoiceCfg cfg, System.Action<VoiceErrCode> cb);
    void Logout();

    int speakingSpectrogram { get; }

    void SetVoiceMode(VoiceMode value);

    #region voice mode flow

    VoiceState voiceState { get; }

    bool StartRecord();

    void StopRecord(System.Action<Voice> voiceHandler, System.Action<Voice> speechHandler );

    bool PlayVoice(Voice voice, System.Action onstopHandler = null);

    void StopVoice();

    #endregion

    #region realtime mode flow

    RealtimeState rtState { get; }

    void JoinRoom(string roomId, System.Action<VoiceErrCode> cb);

    void SetRoomMic(bool open);

    void SetRoomMute(bool mute);

    void LeaveRoom();

    #endregion
}
