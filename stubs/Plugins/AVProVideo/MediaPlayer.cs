// Stand-in for AVPro Video (RenderHeads), the video player the game carried: the player keeps the file
// it is asked to open; no video is decoded or shown, so it raises no events.
using UnityEngine;
using UnityEngine.Events;

namespace RenderHeads.Media.AVProVideo
{
    public enum ErrorCode
    {
        None
    }

    public class MediaPlayerEvent : UnityEvent<MediaPlayer, MediaPlayerEvent.EventType, ErrorCode>
    {
        public enum EventType
        {
            Started,
            FinishedPlaying,
            Closing
        }
    }

    public class MediaPlayer : MonoBehaviour
    {
        public enum FileLocation
        {
            RelativeToStreamingAssetsFolder
        }

        readonly MediaPlayerEvent mEvents = new MediaPlayerEvent();

        public string m_VideoPath;

        FileLocation mVideoLocation;
        bool mAutoStart;

        public MediaPlayerEvent Events { get { return mEvents; } }

        public bool OpenVideoFromFile(FileLocation location, string path, bool autoPlay = true)
        {
            mVideoLocation = location;
            m_VideoPath = path;
            mAutoStart = autoPlay;
            return true;
        }
    }
}
