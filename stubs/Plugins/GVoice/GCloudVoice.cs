// Stand-in for GVoice (gcloud_voice), the voice chat and voice message service the game carried. This
// host has no voice service: the engine keeps the settings it is given, answers every call with 0 (no
// error) and never calls back, so no recording, upload, download, playback or room join completes.
using System;

namespace gcloud_voice
{
    public enum GCloudVoiceMode
    {
        RealTime,
        Messages,
        Translation
    }

    public enum GCloudVoiceRole
    {
    }

    public enum SoundEffects
    {
    }

    public abstract class IGCloudVoice
    {
        public enum GCloudVoiceCompleteCode
        {
            GV_ON_JOINROOM_SUCC,
            GV_ON_QUITROOM_SUCC,
            GV_ON_MESSAGE_KEY_APPLIED_SUCC,
            GV_ON_UPLOAD_RECORD_DONE,
            GV_ON_DOWNLOAD_RECORD_DONE
        }

        public delegate void JoinRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);

        public delegate void QuitRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);

        public delegate void ApplyMessageKeyCompleteHandler(GCloudVoiceCompleteCode code);

        public delegate void UploadReccordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);

        public delegate void DownloadRecordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);

        public delegate void PlayRecordFilCompleteHandler(GCloudVoiceCompleteCode code, string filepath);

        public delegate void SpeechToTextHandler(GCloudVoiceCompleteCode code, string fileID, string result);

        public abstract event JoinRoomCompleteHandler OnJoinRoomComplete;
        public abstract event QuitRoomCompleteHandler OnQuitRoomComplete;
        public abstract event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
        public abstract event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
        public abstract event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
        public abstract event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
        public abstract event SpeechToTextHandler OnSpeechToText;

        public abstract int SetAppInfo(string appID, string appKey, string openID);
        public abstract int Init();
        public abstract int Poll();
        public abstract int Pause();
        public abstract int Resume();
        public abstract int SetMode(GCloudVoiceMode mode);
        public abstract int ApplyMessageKey(int msTimeout);
        public abstract int SetMaxMessageLength(int msTime);
        public abstract int StartRecording(string filePath);
        public abstract int StopRecording();
        public abstract int UploadRecordedFile(string filePath, int msTimeout);
        public abstract int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout);
        public abstract int PlayRecordedFile(string downloadFilePath);
        public abstract int StopPlayFile();
        public abstract int SpeechToText(string fileID, int language, int msTimeout);
        public abstract int GetFileParam(string filepath, int[] bytes, float[] seconds);
        public abstract int GetMicLevel();
        public abstract int JoinTeamRoom(string roomName, int msTimeout);
        public abstract int QuitRoom(string roomName, int msTimeout);
        public abstract int OpenMic();
        public abstract int CloseMic();
        public abstract int OpenSpeaker();
        public abstract int CloseSpeaker();
    }

    public class GCloudVoiceEngine : IGCloudVoice
    {
        // A notice the service pushes to the game.
        public class NoticeMessage
        {
        }

        /// <summary>
        /// None of these events is ever raised here, unlike the real engine, which raises them from
        /// Poll once an operation ends, so handlers added to them stay attached but never run.
        /// </summary>
        public override event JoinRoomCompleteHandler OnJoinRoomComplete;
        public override event QuitRoomCompleteHandler OnQuitRoomComplete;
        public override event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
        public override event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
        public override event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
        public override event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
        public override event SpeechToTextHandler OnSpeechToText;

        string mAppId;
        string mAppKey;
        string mOpenId;
        GCloudVoiceMode mMode;
        int mMaxMessageLength;
        bool mMicOpen;
        bool mSpeakerOpen;

        public override int SetAppInfo(string appID, string appKey, string openID)
        {
            mAppId = appID;
            mAppKey = appKey;
            mOpenId = openID;
            return 0;
        }

        public override int Init() { return 0; }
        /// <summary>
        /// Poll does nothing in this stub; in the real engine, it is the call that delivers pending
        /// completions to the events above.
        /// </summary>
        public override int Poll() { return 0; }
        public override int Pause() { return 0; }
        public override int Resume() { return 0; }

        public override int SetMode(GCloudVoiceMode mode)
        {
            mMode = mode;
            return 0;
        }

        public override int ApplyMessageKey(int msTimeout) { return 0; }

        public override int SetMaxMessageLength(int msTime)
        {
            mMaxMessageLength = msTime;
            return 0;
        }

        public override int StartRecording(string filePath) { return 0; }
        public override int StopRecording() { return 0; }
        public override int UploadRecordedFile(string filePath, int msTimeout) { return 0; }
        public override int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout) { return 0; }
        public override int PlayRecordedFile(string downloadFilePath) { return 0; }
        public override int StopPlayFile() { return 0; }
        public override int SpeechToText(string fileID, int language, int msTimeout) { return 0; }

        // Leaves the outputs as given: there is no recorded file to measure.
        public override int GetFileParam(string filepath, int[] bytes, float[] seconds) { return 0; }

        /// <summary>
        /// This stub always gives 0, even after OpenMic, whereas the real engine reports the
        /// current microphone input level.
        /// </summary>
        public override int GetMicLevel() { return 0; }
        public override int JoinTeamRoom(string roomName, int msTimeout) { return 0; }
        public override int QuitRoom(string roomName, int msTimeout) { return 0; }

        /// <summary>
        /// Only the flag is kept; opening or closing the mic or speaker starts or stops no capture
        /// or playback here, and nothing reads the flag back.
        /// </summary>
        public override int OpenMic()
        {
            mMicOpen = true;
            return 0;
        }

        public override int CloseMic()
        {
            mMicOpen = false;
            return 0;
        }

        public override int OpenSpeaker()
        {
            mSpeakerOpen = true;
            return 0;
        }

        public override int CloseSpeaker()
        {
            mSpeakerOpen = false;
            return 0;
        }
    }

    public static class GCloudVoice
    {
        static GCloudVoiceEngine s_Engine;

        // The one engine of the process.
        public static IGCloudVoice GetEngine()
        {
            if (s_Engine == null)
            {
                s_Engine = new GCloudVoiceEngine();
            }
            return s_Engine;
        }
    }
}
