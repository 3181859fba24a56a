// Stand-in for the Unity engine: Time, the frame clock the engine loop advances.
using System.Diagnostics;

namespace UnityEngine
{
    /// <summary>
    /// Advance moves the static clock once per frame: a negative delta becomes zero, and the scaled
    /// delta is capped at maximumDeltaTime. While s_InFixed is set, deltaTime and time give the
    /// fixed-step values.
    /// </summary>
    public static class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static float s_DeltaTime, s_UnscaledDeltaTime, s_Time, s_UnscaledTime, s_LevelLoadTime;
        static int s_FrameCount;
        static float s_FixedDeltaTime = 0.02f;
        internal static bool s_InFixed;

        internal static void Advance(float unscaledDelta)
        {
            if (unscaledDelta < 0f) unscaledDelta = 0f;
            s_UnscaledDeltaTime = unscaledDelta;
            float scaled = unscaledDelta * timeScale;
            if (scaled > maximumDeltaTime) scaled = maximumDeltaTime;
            s_DeltaTime = scaled;
            s_Time += scaled;
            s_UnscaledTime += unscaledDelta;
            s_FrameCount++;
        }

        internal static void OnLevelLoaded() { s_LevelLoadTime = s_Time; }

        public static float deltaTime { get { return s_InFixed ? s_FixedDeltaTime : s_DeltaTime; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDeltaTime; } }
        public static float time { get { return s_InFixed ? fixedTime : s_Time; } }
        public static float unscaledTime { get { return s_UnscaledTime; } }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }
        public static int frameCount { get { return s_FrameCount; } }
        public static int renderedFrameCount { get { return s_FrameCount; } }
        public static float timeSinceLevelLoad { get { return s_Time - s_LevelLoadTime; } }
        public static float timeScale { get; set; } = 1f;
        public static float fixedTime { get; internal set; }
        public static float fixedDeltaTime
        {
            get { return s_FixedDeltaTime; }
            set { s_FixedDeltaTime = value > 0.0001f ? value : 0.0001f; }
        }
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
    }
}
