/*
 * Simulates the VoiceSDK flow without an engine, using coroutines and random delays. Login always
 * succeeds and enters voice mode at idle; recording stores a start time, and stopping produces a
 * new Voice after a short simulated upload, then a random speech result. Playback passes through
 * downloading and plays for the voice's time, and rooms are joined and left at once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TestVoiceSDK : MonoBehaviour, VoiceSDK {

    VoiceMode mVoiceMode;
    bool mLogined;
    /// <summary>
    /// Unscaled time when recording started; the simulated Voice.time is measured from it.
    /// </summary>
    float mBeginRecord;

    #region life cycle

    bool isVoiceMode {
        get { return mVoiceMode == VoiceMode.voice; }
    }

    bool isRealTimeMode {
        get { return mVoiceMode == VoiceMode.realTime; }
    }

    #endregion

    #region VoiceSDK interface

    public void Login(VoiceCfg cfg, System.Action<VoiceErrCode> cb) {

        Logout();

        mLogined = true;

        if (cb != null) cb(VoiceErrCode.succ);

        SetVoiceMode(VoiceMode.voice);
    }

    public void Logout() {

        if (!mLogined) {
            return;
        }

        mLogined = false;
    }

    public int speakingSpectrogram {
        // Random value from 0 to 99, since the int overload of Random.Range excludes the upper
        // bound.
        get { return Random.Range(0, 100); }
    }

    /// <summary>
    /// Works without login and sets the chosen mode's state straight to idle.
    /// </summary>
    public void SetVoiceMode(VoiceMode value) {
        
        mVoiceMode = value;

        switch (mVoiceMode) {
        case VoiceMode.voice:

            voiceState = VoiceState.idle;

            break;


        case VoiceMode.realTime:

            rtState = RealtimeState.idle;

            break;
        }
    }

    #endregion

    #region voice mode

    public VoiceState voiceState { get; private set; }

    bool voiceIsIdle {
        get { return voiceState == VoiceState.idle; }
    }

    bool isRecording {
        get { return voiceState == VoiceState.recording; }
    }

    bool isUploading {
        get { return voiceState == VoiceState.uploading; }
    }

    bool isDownloading {
        get { return voiceState == VoiceState.downloading; }
    }

    bool isPlaying {
        get { return voiceState == VoiceState.playing; }
    }

    public bool StartRecord() {

        if (!isVoiceMode) {
            return false;
        }

        // Recording needs idle, so it is refused while uploading, downloading or playing.
        if (!voiceIsIdle) {
            return false;
        }

        mBeginRecord = Time.unscaledTime;

        voiceState = VoiceState.recording;

        return true;
    }

    public void StopRecord(System.Action<Voice> voiceHandler, System.Action<Voice> speechHandler) {

        if (!isVoiceMode) {
            return;
        }

        if (!isRecording) {
            return;
        }

        // Stops any running playback or earlier stop coroutine.
        StopAllCoroutines();

        // The simulation runs only when both handlers are given.
        var isSucc = voiceHandler != null && speechHandler != null;

        if (isSucc) {
            StartCoroutine(StopRecordCo(voiceHandler, speechHandler));
        }
    }

    /// <summary>
    /// Builds a Voice whose url embeds the whole seconds of unscaled time and whose time is the
    /// recorded length, e.g. started at 10.2 and stopped at 13.7 gives time 3.5 and url test_13.
    /// </summary>
    IEnumerator StopRecordCo(System.Action<Voice> voiceHandler, System.Action<Voice> speechHandler) {

        Voice v = new Voice();

        v.url = "http:///test_" + (int)Time.unscaledTime + ".acm";
        v.time = Time.unscaledTime - mBeginRecord;

        voiceState = VoiceState.uploading;

        // Simulated upload of 0.05 to 0.2 seconds, then idle and voiceHandler.
        yield return new WaitForSeconds(Random.Range(0.05f, 0.2f));

        voiceState = VoiceState.idle;

        if (voiceHandler != null)
            voiceHandler(v);

        yield return new WaitForSeconds(Random.Range(0.1f, 0.2f));

        // Values 51 to 99 pass, so textValid is true for 49 of the 100 possible values.
        v.textValid = Random.Range(0, 100) > 50;

        if (v.textValid) {
            v.text = "这是翻译测试！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！！";
        }

        if (speechHandler != null)
            speechHandler(v);
    }

    public bool PlayVoice(Voice voice, System.Action onstopHandler) {

        if (!isVoiceMode) {
            return false;
        }

        if (!voiceIsIdle) {
            return false;
        }

        // Playback starts only from idle and stops any running coroutine first.
        StopAllCoroutines();
        StartCoroutine(PlayVoiceCo(voice, onstopHandler));

        return true;
    }

    /// <summary>
    /// A 0.1 second simulated download, then playing for voice.time seconds before returning to
    /// idle and calling onstopHandler.
    /// </summary>
    IEnumerator PlayVoiceCo(Voice voice, System.Action onstopHandler) {

        voiceState = VoiceState.downloading;

        yield return new WaitForSeconds(0.1f);

        voiceState = VoiceState.idle;

        voiceState = VoiceState.playing;

        yield return new WaitForSeconds(voice.time);

        voiceState = VoiceState.idle;

        if (onstopHandler != null)
            onstopHandler();
    }

    public void StopVoice() {

        voiceState = VoiceState.idle;
    }
    #endregion

    #region real time mode

    public RealtimeState rtState { get; private set; }

    bool rtIsIdle {
        get { return rtState == RealtimeState.idle; }
    }
    bool rtIsInRoom {
        get { return rtState == RealtimeState.inroom; }
    }

    public void JoinRoom(string roomId, System.Action<VoiceErrCode> cb) {

        if (!isRealTimeMode) {
            return;
        }

        if (!rtIsIdle) {
            return;
        }

        // Joins at once, passing through joining, and always reports succ.
        rtState = RealtimeState.joining;

        rtState = RealtimeState.inroom;

        if (cb != null) cb(VoiceErrCode.succ);
    }

    /// <summary>
    /// Mic and mute only check mode and room state here.
    /// </summary>
    public void SetRoomMic(bool open) {

        if (!isRealTimeMode) {
            return;
        }

        if (!rtIsInRoom) {
            return;
        }
    }

    public void SetRoomMute(bool mute) {

        if (!isRealTimeMode) {
            return;
        }

        if (!rtIsInRoom) {
            return;
        }
    }

    public void LeaveRoom() {

        if (!isRealTimeMode) {
            return;
        }

        if (!rtIsInRoom) {
            return;
        }

        rtState = RealtimeState.idle;
    }

    #endregion
}
