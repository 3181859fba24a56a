// Stand-in for DOTween (Demigiant), the tweening library the game carried: tweens, their callbacks and
// eases. Tweens advance with the engine's frames (see TweenRunner.cs), call OnStart on their first
// frame, OnUpdate on every frame and OnComplete when they reach their end, and are then dropped.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public delegate void TweenCallback<in T>(T value);

    public enum Ease
    {
        Linear,
        InOutSine,
        OutQuad
    }

    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal float elapsed;
        internal Ease ease = Ease.OutQuad;
        internal bool started;
        internal bool finished;
        internal bool killed;
        internal TweenCallback onStart;
        internal TweenCallback onUpdate;
        internal TweenCallback onComplete;

        // Reads the start values from the target, on the tween's first frame.
        internal abstract void Begin();

        // Sets the target to where the tween is at this fraction (0 to 1) of its duration.
        internal abstract void Apply(float fraction);

        internal float Eased(float fraction)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return fraction;
                case Ease.InOutSine:
                    return -(Mathf.Cos(Mathf.PI * fraction) - 1f) / 2f;
                default:
                    return fraction * (2f - fraction);
            }
        }

        // True while the tween is alive and has not reached its end.
        public bool IsPlaying()
        {
            return !killed && !finished;
        }

        // Stops the tween where it is, or first sends it to its end when complete is true.
        public void Kill(bool complete = false)
        {
            if (killed)
            {
                return;
            }
            if (complete)
            {
                Complete();
            }
            killed = true;
        }

        // Sends the tween to its end at once and calls OnComplete.
        public void Complete()
        {
            if (killed || finished)
            {
                return;
            }
            elapsed = duration;
            Advance(0f);
        }

        internal bool TargetGone()
        {
            UnityEngine.Object o = target as UnityEngine.Object;
            return (object)o != null && o == null;
        }

        // One frame of the tween; dt is the frame's time in seconds.
        internal void Advance(float dt)
        {
            if (!started)
            {
                started = true;
                Begin();
                Call(onStart);
            }
            elapsed += dt;
            float fraction = duration > 0f ? Mathf.Clamp01(elapsed / duration) : 1f;
            Apply(fraction);
            Call(onUpdate);
            if (fraction >= 1f)
            {
                finished = true;
                Call(onComplete);
                killed = true;
            }
        }

        static void Call(TweenCallback callback)
        {
            if (callback == null)
            {
                return;
            }
            try
            {
                callback();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        internal void CallWaypoint(TweenCallback<int> callback, int index)
        {
            if (callback == null)
            {
                return;
            }
            try
            {
                callback(index);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }

    // A tween of one value of one target, given by the code that reads the start and sets each step.
    public class Tweener : Tween
    {
        readonly Action mBegin;
        readonly Action<Tweener, float> mApply;
        internal TweenCallback<int> onWaypointChange;

        internal Tweener(object target, float duration, Action begin, Action<Tweener, float> apply)
        {
            this.target = target;
            this.duration = duration;
            mBegin = begin;
            mApply = apply;
            TweenRunner.Add(this);
        }

        internal override void Begin()
        {
            if (mBegin != null)
            {
                mBegin();
            }
        }

        internal override void Apply(float fraction)
        {
            mApply(this, fraction);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onStart = action;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onUpdate = action;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        // Called with the index of each path point the tween reaches; 0 is where it started.
        public static T OnWaypointChange<T>(this T t, TweenCallback<int> action) where T : Tweener
        {
            t.onWaypointChange = action;
            return t;
        }
    }
}
