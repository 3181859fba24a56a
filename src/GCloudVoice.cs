/*
 * Adapts the gcloud_voice engine to the VoiceSDK interface as a Unity component, covering both
 * recorded messages and real-time rooms. Login sets up and initialises the engine, subscribes the
 * completion handlers and switches to message mode, which must apply a message key before
 * recording is allowed. Update polls the engine each frame while the component is enabled. Engine
 * calls start work and set voiceState or rtState to a busy value, and the completion handlers move
 * the state back, so the public methods check these states before acting. Recording goes record,
 * stop, upload, then optional speech-to-text; playback downloads a message to one fixed file and
 * plays it, and room join and leave run as coroutines that wait frame by frame for the handlers.
 */
using UnityEngine;
using System.Collections;

public class GCloudVoice : MonoBehaviour, VoiceSDK {

    VoiceCfg mCfg;

    /// <summary>
    /// Engine obtained in Login; it is null before login and after Logout, which is what Update,
    /// OnApplicationPause and speakingSpectrogram test.
    /// </summary>
    gcloud_voice.IGCloudVoice mGCloudVoice = null;

    /// <summary>
    /// Guards SetVoiceMode and Logout; set only after Init succeeds.
    /// </summary>
    bool mLogined = false;

    VoiceMode mVoiceMode;
    gcloud_voice.GCloudVoiceMode mGCVoiceMode;
    /// <summary>
    /// True once the engine reports the message key applied; Logout does not reset it, so a later
    /// Login skips ApplyMessageKey and goes straight to idle.
    /// </summary>
    bool mApplyMsgKey = false;
    /// <summary>
    /// Handlers passed to StopRecord, kept until the upload and speech-to-text callbacks arrive.
    /// </summary>
    System.Action<Voice> mVoiceHandler;
    System.Action<Voice> mSpeechHandler;
    /// <summary>
    /// One reusable Voice for the current recording; StartRecord clears it and the upload and
    /// speech callbacks fill it, so handlers get the same instance for every recording in one
    /// login.
    /// </summary>
    Voice mRecordingVoice;
    /// <summary>
    /// Voice whose file was last downloaded to mPlayingPath; lets PlayVoice replay it without a new
    /// download and lets the download callback drop results for other files.
    /// </summary>
    Voice mPlayingVoice;
    /// <summary>
    /// Both paths are fixed, so each new recording or download overwrites the previous file.
    /// </summary>
    string mRecordingPath;
    string mPlayingPath;

    string mRoomName;

    string mDefGameId = "YOUR_GCLOUD_VOICE_APP_ID";
    string mDefGameKey = "YOUR_GCLOUD_VOICE_APP_KEY";

    #region life cycle

    bool isVoiceMode {
        get { return mVoiceMode == VoiceMode.voice; }
    }

    bool isRealTimeMode {
        get { return mVoiceMode == VoiceMode.realTime; }
    }

    /// <summary>
    /// Login and Logout toggle enabled, which starts and stops these per-frame polls.
    /// </summary>
    void Update() {
        if (mGCloudVoice != null) {
            mGCloudVoice.Poll();
        }
    }

    void OnApplicationPause(bool pause) {
        if (mGCloudVoice != null) {
            if (pause) {
                mGCloudVoice.Pause();
            } else {
                mGCloudVoice.Resume();
            }
        }
    }

    /// <summary>
    /// Treats 0 as success; any other code is logged in hex, and cb, if given, receives succ or
    /// outerrorId. Callers also pass 0 or -1 directly to report a fixed result, e.g. CheckSDK(-1,
    /// joinRoomErr, cb) logs and calls cb(joinRoomErr). The callback runs inside this call, before
    /// the caller acts on the returned bool.
    /// </summary>
    bool CheckSDK(int errorId, VoiceErrCode outerrorId, System.Action<VoiceErrCode> cb) {

        if (errorId != 0) {
            Debug.LogFormat("GCloudVoice error: {0:x} {1}", errorId, outerrorId);
        }

        if (cb != null) {
            cb((errorId == 0 ? VoiceErrCode.succ : outerrorId));
        }
        return errorId == 0;
    }

    #endregion

    #region VoiceSDK interface

    public void Login(VoiceCfg cfg, System.Action<VoiceErrCode> cb) {

        // Logging out first lets Login be called again to reset the session.
        Logout();

        mCfg = cfg;

        var t_GCloudVoice = gcloud_voice.GCloudVoice.GetEngine();

        if (t_GCloudVoice == null) {
            CheckSDK(-1, VoiceErrCode.loginErr, cb);
            return;
        }

        var voiceId = cfg.voiceId;
        var voiceKey = cfg.voiceKey;

        // Empty or null credentials fall back to the class defaults.
        if (string.IsNullOrEmpty(voiceId)) {
            voiceId = mDefGameId;
        }

        if (string.IsNullOrEmpty(voiceKey)) {
            voiceKey = mDefGameKey;
        }

        // On failure the error is logged here and cb gets loginErr below; the engine is not
        // stored, so the session stays logged out.
        if (!CheckSDK(t_GCloudVoice.SetAppInfo(voiceId, voiceKey, cfg.userId), VoiceErrCode.loginErr, null)) {
            if (cb != null) cb(VoiceErrCode.loginErr);
            return;
        }

        if (!CheckSDK(t_GCloudVoice.Init(), VoiceErrCode.loginErr, cb)) {
            return;
        }

        mGCloudVoice = t_GCloudVoice;

        // Removing each handler before adding it keeps one subscription per handler if Login runs
        // again and GetEngine returns the same engine.
        mGCloudVoice.OnJoinRoomComplete -= OnJoinRoomComplete;
        mGCloudVoice.OnQuitRoomComplete -= OnQuitRoomComplete;
        mGCloudVoice.OnApplyMessageKeyComplete -= OnApplyMessageKeyComplete;
        mGCloudVoice.OnUploadReccordFileComplete -= OnUploadReccordFileComplete;
        mGCloudVoice.OnDownloadRecordFileComplete -= OnDownloadRecordFileComplete;
        mGCloudVoice.OnPlayRecordFilComplete -= OnPlayRecordFilComplete;
        mGCloudVoice.OnSpeechToText -= OnSpeechToText;

        mGCloudVoice.OnJoinRoomComplete += OnJoinRoomComplete;
        mGCloudVoice.OnQuitRoomComplete += OnQuitRoomComplete;
        mGCloudVoice.OnApplyMessageKeyComplete += OnApplyMessageKeyComplete;
        mGCloudVoice.OnUploadReccordFileComplete += OnUploadReccordFileComplete;
        mGCloudVoice.OnDownloadRecordFileComplete += OnDownloadRecordFileComplete;
        mGCloudVoice.OnPlayRecordFilComplete += OnPlayRecordFilComplete;
        mGCloudVoice.OnSpeechToText += OnSpeechToText;

        mLogined = true;
        enabled = true;

        InitVoiceMode();
        InitRealTimeMode();

        // Both states start at nil; message mode reaches idle only once the message key is
        // applied, which SetVoiceMode below requests.
        voiceState = VoiceState.nil;
        rtState = RealtimeState.nil;

        SetVoiceMode(VoiceMode.voice);
    }

    public void Logout() {

        if (!mLogined) {
            return;
        }

        // After this, voice and room methods fail their mode or state checks until the next Login;
        // the handlers stay subscribed on the engine.
        mLogined = false;
        enabled = false;

        voiceState = VoiceState.nil;
        rtState = RealtimeState.nil;

        mGCloudVoice = null;
    }

    public int speakingSpectrogram {
        get {
            if (mGCloudVoice != null) {
                int level = mGCloudVoice.GetMicLevel();
                // Mic level divided by 100 with integer division, e.g. 4567 gives 45; zero,
                // negative or no engine gives 0.
                return (level > 0 ? level/100 : 0);
            }
            return 0;
        }
    }

    public void SetVoiceMode(VoiceMode value) {

        if (!mLogined) {
            return;
        }

        // Messages is the default, so any value other than realTime, such as none, selects message
        // mode.
        var targetMode = gcloud_voice.GCloudVoiceMode.Messages;

        switch (value) {
        case VoiceMode.voice:
            targetMode = gcloud_voice.GCloudVoiceMode.Messages;
            break;
        case VoiceMode.realTime:
            targetMode = gcloud_voice.GCloudVoiceMode.RealTime;
            break;
        }

        SetGCVoiceMode(targetMode);
    }

    /// <summary>
    /// Switches the engine mode and mirrors it into mGCVoiceMode and mVoiceMode; Messages and
    /// Translation both count as voice mode. Expects a logged-in engine. cb runs inside CheckSDK,
    /// before the fields and states below change.
    /// </summary>
    void SetGCVoiceMode(gcloud_voice.GCloudVoiceMode value, System.Action<VoiceErrCode> cb = null) {
        
        if (CheckSDK(mGCloudVoice.SetMode(value), VoiceErrCode.switchModeErr, cb)) {

            mGCVoiceMode = value;

            switch (mGCVoiceMode) {
            case gcloud_voice.GCloudVoiceMode.Messages:
            case gcloud_voice.GCloudVoiceMode.Translation:

                mVoiceMode = VoiceMode.voice;

                // The first switch into message mode requests the key with a 6000 timeout value;
                // voiceState stays nil until OnApplyMessageKeyComplete.
                if (!mApplyMsgKey) {
                    mGCloudVoice.ApplyMessageKey(6000);
                } else {
                    // Reached only with the key already applied, so this sets idle.
                    voiceState = (mApplyMsgKey ? VoiceState.idle : VoiceState.nil);
                }

                break;

            case gcloud_voice.GCloudVoiceMode.RealTime:

                // Entering real-time mode makes rooms joinable; voiceState is left as it was.
                rtState = RealtimeState.idle;

                mVoiceMode = VoiceMode.realTime;

                break;
            }
        }
    }

    #endregion

    #region voice mode

    public VoiceState voiceState { get; private set; }

    bool vsIsRecording {
        get { return voiceState == VoiceState.recording; }
    }
    bool vsCanPlay {
        get { return voiceState == VoiceState.idle || voiceState == VoiceState.downloading || voiceState == VoiceState.playing; }
    }
    bool vsIsPlaying {
        get { return voiceState == VoiceState.playing; }
    }

    void InitVoiceMode() {
        mRecordingVoice = new Voice();
        mPlayingVoice = null;

        mRecordingPath = Application.persistentDataPath + "/recording.dat";
        mPlayingPath = Application.persistentDataPath + "/download.dat";
    }

    void OnApplyMessageKeyComplete(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code) {

        // Success moves voiceState from nil to idle, which StartRecord needs; failure leaves it
        // nil.
        mApplyMsgKey = (code == gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC);

        voiceState = (mApplyMsgKey ? VoiceState.idle : VoiceState.nil);

        // Converts voiceMaxTime, seconds per its field comment, by multiplying by 1000, e.g. 30
        // becomes 30000.
        CheckSDK(mGCloudVoice.SetMaxMessageLength((int)(mCfg.voiceMaxTime * 1000)), VoiceErrCode.unknowErr, null);
    }

    /// <summary>
    /// A failed upload hands the handler nothing and frees the recording state.
    /// </summary>
    void OnUploadReccordFileComplete(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid) {

        if (code != gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE) {
            voiceState = VoiceState.idle;
            return;
        }

        // The engine's file id becomes the url that PlayVoice later downloads.
        mRecordingVoice.url = fileid;

        if (mVoiceHandler != null)
            mVoiceHandler(mRecordingVoice);

        // Speech-to-text needs both a speech handler and the config flag; the mode-switch callback
        // sets voiceState to recording and calls SpeechToText with the uploaded file id. Otherwise
        // the flow ends here at idle.
        if (mSpeechHandler != null && mCfg.voiceSpeechToText) {
            SetGCVoiceMode(gcloud_voice.GCloudVoiceMode.Translation, (err) => {
                if (err == VoiceErrCode.succ) {
                    voiceState = VoiceState.recording;
                    CheckSDK(mGCloudVoice.SpeechToText(fileid, mCfg.languageId, 6000), VoiceErrCode.speechErr, null);
                } else {
                    voiceState = VoiceState.idle;
                }
            });
        } else {
            voiceState = VoiceState.idle;
        }
    }

    void OnDownloadRecordFileComplete(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid) {

        // Accepts only the download PlayVoice started: callbacks with no pending voice or another
        // file id are ignored.
        if (mPlayingVoice == null) {
            return;
        }

        if (!string.Equals(mPlayingVoice.url, fileid)) {
            return;
        }

        if (code != gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE) {
            voiceState = VoiceState.idle;
            // Forgetting the voice makes the next PlayVoice call download it again.
            mPlayingVoice = null;
            return;
        }

        // Setting idle first means a failed PlayRecordedFile leaves the state idle rather than
        // downloading.
        voiceState = VoiceState.idle;
        PlayVoice(mPlayingPath);
    }

    void OnPlayRecordFilComplete(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string filepath) {

        voiceState = VoiceState.idle;
    }

    void OnSpeechToText(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string fileID, string result) {

        // Fills the shared recording Voice with the result; textValid is false for a null or empty
        // result. voiceState returns to idle whether or not a handler is set.
        if (mSpeechHandler != null) {
            mRecordingVoice.url = fileID;
            mRecordingVoice.textValid = !string.IsNullOrEmpty(result);
            mRecordingVoice.text = result;
            mSpeechHandler(mRecordingVoice);
        }

        voiceState = VoiceState.idle;
    }

    /// <summary>
    /// Reads the file's parameters into one-element arrays and keeps only the float as voice.time;
    /// a null voice is skipped.
    /// </summary>
    void UpdateVoiceInfo(Voice voice, string path) {
        if (voice == null) {
            return;
        }

        int[] intparam = new int[1] { 0 };
        float[] floatparam = new float[1] { 0 };
        mGCloudVoice.GetFileParam(path, intparam, floatparam);

        voice.time = floatparam[0];
    }

    /// <summary>
    /// Returns true only when recording actually starts.
    /// </summary>
    public bool StartRecord() {

        if (!isVoiceMode) {
            return false;
        }

        // Nil means the message key was never applied. An upload in progress must finish first.
        if (voiceState == VoiceState.nil || voiceState == VoiceState.uploading) {
            return false;
        }

        // Clearing reuses the instance, so a Voice handed to an earlier handler is emptied too.
        mRecordingVoice.Clear();

        // Stops playback and any running recording first; StopRecord with null handlers stops
        // without uploading.
        StopVoice();

        StopRecord(null, null);

        if (CheckSDK(mGCloudVoice.StartRecording(mRecordingPath), VoiceErrCode.recordErr, null)) {

            voiceState = VoiceState.recording;

            return true;
        }

        return false;
    }

    /// <summary>
    /// Acts only while recording. With a null voiceHandler the recording is stopped at idle and
    /// nothing is uploaded.
    /// </summary>
    public void StopRecord(System.Action<Voice> voiceHandler, System.Action<Voice> speechHandler) {

        if (!isVoiceMode) {
            return;
        }

        if (!vsIsRecording) {
            return;
        }

        mVoiceHandler = voiceHandler;
        mSpeechHandler = speechHandler;

        if (CheckSDK(mGCloudVoice.StopRecording(), VoiceErrCode.stopErr, null)) {
            voiceState = VoiceState.idle;

            if (voiceHandler != null) {
                UpdateVoiceInfo(mRecordingVoice, mRecordingPath);
                // Upload timeout value 60000; on success the state is uploading, which blocks
                // StartRecord until OnUploadReccordFileComplete.
                if (CheckSDK(mGCloudVoice.UploadRecordedFile(mRecordingPath, 60000), VoiceErrCode.uploadErr, null)) {
                    voiceState = VoiceState.uploading;
                }
            }
        }
    }

    /// <summary>
    /// Plays a local file; allowed from idle, downloading or playing.
    /// </summary>
    void PlayVoice(string file) {

        if (!isVoiceMode) {
            return;
        }

        if (!vsCanPlay) {
            return;
        }

        if (CheckSDK(mGCloudVoice.PlayRecordedFile(file), VoiceErrCode.playErr, null)) {
            voiceState = VoiceState.playing;
        }
    }

    /// <summary>
    /// Returns true whenever the mode and state checks pass, even if the engine rejects the
    /// download.
    /// </summary>
    public bool PlayVoice(Voice voice, System.Action onstopHandler = null) {

        if (!isVoiceMode) {
            return false;
        }

        if (!vsCanPlay) {
            return false;
        }

        // Same voice as the last download: replay the existing file unless it is already playing.
        if (mPlayingVoice == voice) {

            if (!vsIsPlaying) {

                PlayVoice(mPlayingPath);

            } else {
                // playing now...
            }

        } else {

            StopVoice();

            // Downloads to the single playback path; OnDownloadRecordFileComplete then plays it.
            if (CheckSDK(mGCloudVoice.DownloadRecordedFile(voice.url, mPlayingPath, 60000), VoiceErrCode.downloadErr, null)) {
                voiceState = VoiceState.downloading;

                mPlayingVoice = voice;
            }
        }

        return true;
    }

    /// <summary>
    /// Stops only while playing; a download in progress is not cancelled.
    /// </summary>
    public void StopVoice() {

        if (!isVoiceMode) {
            return;
        }

        if (!vsIsPlaying) {
            return;
        }

        if (CheckSDK(mGCloudVoice.StopPlayFile(), VoiceErrCode.stopErr, null)) {
            voiceState = VoiceState.idle;
        }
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

    void InitRealTimeMode() {
        mRoomName = null;
    }

    void OnJoinRoomComplete(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string roomName, int memberID) {
        // Any code other than join success returns to idle, which ends JoinRoomCo's wait with a
        // failure.
        rtState = (code == gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_JOINROOM_SUCC ? RealtimeState.inroom : RealtimeState.idle);
    }

    void OnQuitRoomComplete(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string roomName, int memberID) {
        // A failed quit leaves the state inroom, ending LeaveRoomCo's wait without clearing
        // mRoomName.
        rtState = (code == gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_QUITROOM_SUCC ? RealtimeState.idle : RealtimeState.inroom);
    }

    /// <summary>
    /// Leaves any current room, rechecks mode and state, then joins and waits frame by frame for
    /// OnJoinRoomComplete; cb gets succ or an error once on every path.
    /// </summary>
    IEnumerator JoinRoomCo(string roomId, System.Action<VoiceErrCode> cb) {

        // Called from JoinRoom the state is already idle, so this returns at once.
        yield return LeaveRoomCo();

        if (!isRealTimeMode || !rtIsIdle) {

            CheckSDK(-1, VoiceErrCode.joinRoomErr, cb);
            yield break;
        }

        rtState = RealtimeState.joining;

        // An immediate engine failure returns to idle and reports loginErr; 15000 is passed as the
        // timeout.
        if (!CheckSDK(mGCloudVoice.JoinTeamRoom(roomId, 15000), VoiceErrCode.loginErr, null)) {
            rtState = RealtimeState.idle;
            if (cb != null) cb(VoiceErrCode.loginErr);
            yield break;
        }

        // Ends when OnJoinRoomComplete or Logout changes rtState.
        while (rtState == RealtimeState.joining) {
            yield return null;
        }

        if (rtIsInRoom) {

            mRoomName = roomId;

            // CheckSDK with 0 or -1 only reports succ or joinRoomErr through cb.
            CheckSDK(0, VoiceErrCode.joinRoomErr, cb);

        } else {

            CheckSDK(-1, VoiceErrCode.joinRoomErr, cb);
        }
    }

    IEnumerator LeaveRoomCo() {

        if (!isRealTimeMode || !rtIsInRoom) {
            yield break;
        }

        rtState = RealtimeState.leaving;
        // On an immediate failure the state reverts to inroom.
        if (!CheckSDK(mGCloudVoice.QuitRoom(mRoomName, 15000), VoiceErrCode.quitRoomErr, null)) {
            rtState = RealtimeState.inroom;
            yield break;
        }

        while (rtState == RealtimeState.leaving)
            yield return null;

        // mRoomName is kept unless the quit succeeded.
        if (rtIsIdle) {
            mRoomName = null;
        }
    }

    /// <summary>
    /// Ignored without calling cb outside real-time mode or unless idle.
    /// </summary>
    public void JoinRoom(string roomId, System.Action<VoiceErrCode> cb) {

        if (!isRealTimeMode) {
            return;
        }

        if (!rtIsIdle) {
            return;
        }

        StartCoroutine(JoinRoomCo(roomId, cb));
    }

    /// <summary>
    /// Mic and speaker changes apply only inside a room; failures are only logged.
    /// </summary>
    public void SetRoomMic(bool open) {

        if (!isRealTimeMode) {
            return;
        }

        if (!rtIsInRoom) {
            return;
        }

        if (open) {
            CheckSDK(mGCloudVoice.OpenMic(), VoiceErrCode.openMicErr, null);
        } else {
            CheckSDK(mGCloudVoice.CloseMic(), VoiceErrCode.closeMicErr, null);
        }
    }

    public void SetRoomMute(bool mute) {

        if (!isRealTimeMode) {
            return;
        }

        if (!rtIsInRoom) {
            return;
        }

        if (mute) {
            CheckSDK(mGCloudVoice.CloseSpeaker(), VoiceErrCode.closeSpeaker, null);
        } else {
            CheckSDK(mGCloudVoice.OpenSpeaker(), VoiceErrCode.openSpeaker, null);
        }
    }

    /// <summary>
    /// Runs as a coroutine; rtState is leaving until OnQuitRoomComplete.
    /// </summary>
    public void LeaveRoom() {

        if (!isRealTimeMode) {
            return;
        }

        if (!rtIsInRoom) {
            return;
        }

        StartCoroutine(LeaveRoomCo());
    }

    #endregion

}
