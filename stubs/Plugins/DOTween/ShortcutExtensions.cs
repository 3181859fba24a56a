// Stand-in for DOTween (Demigiant): the shortcut tweens started from a Transform (move, rotate, follow a
// path, shake) or an AudioSource (fade). Each keeps that object as its target.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// DOTween's RotateMode also has FastBeyond360 and WorldAxisAdd. This stub has only these two,
    /// so code that names either of the others will not compile against it.
    /// </summary>
    public enum RotateMode
    {
        Fast,
        LocalAxisAdd
    }

    public enum PathType
    {
        Linear,
        CatmullRom
    }

    /// <summary>
    /// DOTween's PathMode also has Ignore, TopDown2D and Sidescroller2D. Here Full3D is the only
    /// value, and DOPath never reads its pathMode argument.
    /// </summary>
    public enum PathMode
    {
        Full3D
    }

    public static class ShortcutExtensions
    {
        static readonly System.Random s_Random = new System.Random();

        static float Snap(float v, bool snapping)
        {
            return snapping ? Mathf.Round(v) : v;
        }

        // Fades the sound's volume to endValue.
        public static Tweener DOFade(this AudioSource target, float endValue, float duration)
        {
            float start = 0f;
            return new Tweener(target, duration,
                () => { start = target.volume; },
                (t, f) => { target.volume = Mathf.LerpUnclamped(start, endValue, t.Eased(f)); });
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Vector3 start = Vector3.zero;
            return new Tweener(target, duration,
                () => { start = target.position; },
                (t, f) =>
                {
                    Vector3 p = Vector3.LerpUnclamped(start, endValue, t.Eased(f));
                    target.position = new Vector3(Snap(p.x, snapping), Snap(p.y, snapping), Snap(p.z, snapping));
                });
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            float start = 0f;
            return new Tweener(target, duration,
                () => { start = target.localPosition.x; },
                (t, f) =>
                {
                    Vector3 p = target.localPosition;
                    p.x = Snap(Mathf.LerpUnclamped(start, endValue, t.Eased(f)), snapping);
                    target.localPosition = p;
                });
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            float start = 0f;
            return new Tweener(target, duration,
                () => { start = target.localPosition.y; },
                (t, f) =>
                {
                    Vector3 p = target.localPosition;
                    p.y = Snap(Mathf.LerpUnclamped(start, endValue, t.Eased(f)), snapping);
                    target.localPosition = p;
                });
        }

        // Turns to the world rotation given as euler angles, the short way round.
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            Quaternion start = Quaternion.identity;
            Quaternion end = Quaternion.Euler(endValue);
            return new Tweener(target, duration,
                () => { start = target.rotation; },
                (t, f) =>
                {
                    target.rotation = mode == RotateMode.LocalAxisAdd
                        ? start * Quaternion.Euler(endValue * t.Eased(f))
                        : Quaternion.SlerpUnclamped(start, end, t.Eased(f));
                });
        }

        // Fast turns to the local rotation given as euler angles; LocalAxisAdd turns by those angles
        // around the object's own axes.
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            Quaternion start = Quaternion.identity;
            Quaternion end = Quaternion.Euler(endValue);
            return new Tweener(target, duration,
                () => { start = target.localRotation; },
                (t, f) =>
                {
                    target.localRotation = mode == RotateMode.LocalAxisAdd
                        ? start * Quaternion.Euler(endValue * t.Eased(f))
                        : Quaternion.SlerpUnclamped(start, end, t.Eased(f));
                });
        }

        // Moves through the points at an even speed, starting from the current position. Point 0 of
        // OnWaypointChange is the start, point i the path's entry i - 1.
        public static Tweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D)
        {
            List<Vector3> points = new List<Vector3>();
            float[] reach = null;
            int lastWaypoint = -1;
            return new Tweener(target, duration,
                () =>
                {
                    points.Add(target.position);
                    points.AddRange(path);
                    reach = new float[points.Count];
                    for (int i = 1; i < points.Count; i++)
                    {
                        reach[i] = reach[i - 1] + SegmentLength(points, i - 1, pathType);
                    }
                },
                (t, f) =>
                {
                    float total = reach[reach.Length - 1];
                    float dist = total * t.Eased(f);
                    int seg = 0;
                    while (seg < points.Count - 2 && dist > reach[seg + 1])
                    {
                        seg++;
                    }
                    Vector3 p = points[points.Count - 1];
                    if (points.Count > 1 && f < 1f)
                    {
                        float len = reach[seg + 1] - reach[seg];
                        float u = len > 0f ? (dist - reach[seg]) / len : 1f;
                        p = PointOn(points, seg, u, pathType);
                    }
                    target.position = p;
                    int waypoint = 0;
                    while (waypoint < points.Count - 1 && (f >= 1f ? true : reach[waypoint + 1] <= dist))
                    {
                        waypoint++;
                    }
                    if (f >= 1f)
                    {
                        waypoint = points.Count - 1;
                    }
                    while (lastWaypoint < waypoint)
                    {
                        lastWaypoint++;
                        t.CallWaypoint(t.onWaypointChange, lastWaypoint);
                    }
                });
        }

        static float SegmentLength(List<Vector3> points, int seg, PathType type)
        {
            if (type == PathType.Linear)
            {
                return Vector3.Distance(points[seg], points[seg + 1]);
            }
            float len = 0f;
            Vector3 prev = points[seg];
            for (int i = 1; i <= 10; i++)
            {
                Vector3 p = PointOn(points, seg, i / 10f, type);
                len += Vector3.Distance(prev, p);
                prev = p;
            }
            return len;
        }

        static Vector3 PointOn(List<Vector3> points, int seg, float u, PathType type)
        {
            Vector3 p1 = points[seg];
            Vector3 p2 = points[seg + 1];
            if (type == PathType.Linear)
            {
                return Vector3.LerpUnclamped(p1, p2, u);
            }
            Vector3 p0 = points[Math.Max(seg - 1, 0)];
            Vector3 p3 = points[Math.Min(seg + 2, points.Count - 1)];
            float u2 = u * u;
            float u3 = u2 * u;
            return 0.5f * ((2f * p1) + (p2 - p0) * u + (2f * p0 - 5f * p1 + 4f * p2 - p3) * u2 + (3f * p1 - p0 - 3f * p2 + p3) * u3);
        }

        static Vector3 ShakeOffset(Vector3 strength, float left)
        {
            return new Vector3(
                (float)(s_Random.NextDouble() * 2 - 1) * strength.x,
                (float)(s_Random.NextDouble() * 2 - 1) * strength.y,
                (float)(s_Random.NextDouble() * 2 - 1) * strength.z) * left;
        }

        // Jolts the local position by up to strength, vibrato times a second, fading out; it ends
        // where it started.
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f)
        {
            // The randomness argument is never read here, unlike in DOTween, where it varies the
            // direction of each jolt. In this stub every offset is drawn independently on each
            // axis. DOShakeRotation ignores randomness in the same way.
            Vector3 start = Vector3.zero;
            int step = -1;
            return new Tweener(target, duration,
                () => { start = target.localPosition; },
                (t, f) =>
                {
                    if (f >= 1f)
                    {
                        target.localPosition = start;
                        return;
                    }
                    int now = (int)(f * duration * Math.Max(vibrato, 1));
                    if (now != step)
                    {
                        step = now;
                        target.localPosition = start + ShakeOffset(strength, 1f - f);
                    }
                });
        }

        // Jolts the local rotation by up to strength degrees on each axis, like DOShakePosition.
        public static Tweener DOShakeRotation(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f)
        {
            Quaternion start = Quaternion.identity;
            int step = -1;
            return new Tweener(target, duration,
                () => { start = target.localRotation; },
                (t, f) =>
                {
                    if (f >= 1f)
                    {
                        target.localRotation = start;
                        return;
                    }
                    int now = (int)(f * duration * Math.Max(vibrato, 1));
                    if (now != step)
                    {
                        step = now;
                        target.localRotation = start * Quaternion.Euler(ShakeOffset(strength, 1f - f));
                    }
                });
        }
    }

    // The path component of DOTween Pro: its points are laid out in the editor and kept in the scene,
    // which this build does not load, so DOPlay has no path to play.
    public class DOTweenPath : MonoBehaviour
    {
        public void DOPlay()
        {
        }
    }
}
