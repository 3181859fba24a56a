// Stand-in for Cinema Director (Cinema Suite), the cutscene sequencer the game carried: a cutscene keeps
// whether it plays and its running time; the actions scripts write derive from the action bases here.
// A cutscene's tracks are laid out in the editor and kept in the scene, which this build does not load,
// so playing runs no actions.
using System;
using UnityEngine;

namespace CinemaDirector
{
    public class Cutscene : MonoBehaviour
    {
        bool mPlaying;
        bool mPaused;
        float mRunningTime;

        public void Play()
        {
            mPlaying = true;
            mPaused = false;
        }

        public void Pause()
        {
            mPaused = mPlaying;
        }

        public void Skip()
        {
            mPlaying = false;
            mPaused = false;
        }

        public void Stop()
        {
            mPlaying = false;
            mPaused = false;
            mRunningTime = 0f;
        }

        public void SetRunningTime(float time)
        {
            mRunningTime = time;
        }
    }

    public enum CutsceneItemGenre
    {
        GlobalItem,
        ActorItem,
        TransformItem
    }

    // Names an action for the cutscene editor's menu.
    [AttributeUsage(AttributeTargets.Class)]
    public class CutsceneItemAttribute : Attribute
    {
        readonly string mCategory;
        readonly string mLabel;
        readonly CutsceneItemGenre[] mGenres;

        public CutsceneItemAttribute(string category, string label, params CutsceneItemGenre[] genres)
        {
            mCategory = category;
            mLabel = label;
            mGenres = genres;
        }
    }

    // An action of the whole cutscene, from its start time to its end.
    public abstract class CinemaGlobalAction : MonoBehaviour
    {
        public abstract void Trigger();

        public abstract void End();
    }

    // An action on one actor of the cutscene, updated while it runs.
    public abstract class CinemaActorAction : MonoBehaviour
    {
        public abstract void Trigger(GameObject actor);

        public virtual void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {
        }

        public abstract void End(GameObject actor);
    }
}

namespace CinemaDirector.Helpers
{
    public enum RevertMode
    {
    }

    public class RevertInfo
    {
    }

    // An item that can put back what it changed when the cutscene ends.
    public interface IRevertable
    {
        RevertMode EditorRevertMode { get; set; }

        RevertMode RuntimeRevertMode { get; set; }

        RevertInfo[] CacheState();
    }
}
