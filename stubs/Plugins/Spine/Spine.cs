// Stand-in for the Spine runtime (Esoteric Software), the skeletal 2D animation the game's UI carried:
// the skeleton, its animation state and events. Nothing is drawn or animated; the animation state
// keeps the animations queued on each track.
using System.Collections.Generic;

namespace Spine
{
    public class Skeleton
    {
        // No bones or slots are loaded, so there is no pose to put back.
        public void SetToSetupPose()
        {
        }
    }

    // Queues animations by track; no skeleton data is loaded, so they are only kept.
    public class AnimationState
    {
        readonly Dictionary<int, List<TrackEntry>> mTracks = new Dictionary<int, List<TrackEntry>>();

        public void ClearTracks()
        {
            mTracks.Clear();
        }

        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            List<TrackEntry> track;
            if (!mTracks.TryGetValue(trackIndex, out track))
            {
                track = new List<TrackEntry>();
                mTracks[trackIndex] = track;
            }
            TrackEntry entry = new TrackEntry(trackIndex, animationName, loop, delay);
            track.Add(entry);
            return entry;
        }
    }

    public class TrackEntry
    {
        internal readonly int trackIndex;
        internal readonly string animationName;
        internal readonly bool loop;
        internal readonly float delay;

        internal TrackEntry(int trackIndex, string animationName, bool loop, float delay)
        {
            this.trackIndex = trackIndex;
            this.animationName = animationName;
            this.loop = loop;
            this.delay = delay;
        }
    }

    public class EventData
    {
        public string Name { get; }

        public EventData(string name)
        {
            Name = name;
        }
    }

    // An event keyed in an animation.
    public class Event
    {
        public readonly EventData data;

        public EventData Data { get { return data; } }

        public Event(EventData data)
        {
            this.data = data;
        }
    }

    public enum TransformMode
    {
    }

    public class Attachment
    {
    }

    public class RegionAttachment : Attachment
    {
    }

    public class MeshAttachment : Attachment
    {
    }

    public class PathAttachment : Attachment
    {
    }

    public class BoundingBoxAttachment : Attachment
    {
    }

    public class Skin
    {
    }

    public class Slot
    {
    }

    public class AtlasPage
    {
    }

    public class AtlasRegion
    {
    }
}
