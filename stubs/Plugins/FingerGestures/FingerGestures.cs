// Stand-in for FingerGestures (Fingerbones), the touch and gesture input the game carried: the event and
// gesture types its handlers receive. This host has no touch screen, so no finger is down and no
// gesture is recognised.
using System.Collections.Generic;
using UnityEngine;

public static class FingerGestures
{
    public class Finger
    {
        public bool IsDown { get; internal set; }
    }

    static readonly List<Finger> s_Touches = new List<Finger>();

    // The fingers touching the screen now.
    public static IList<Finger> Touches { get { return s_Touches; } }

    // A distance in screen pixels as centimetres, from the screen's dots per inch.
    public static float Centimeters(this float pixels)
    {
        float dpi = Screen.dpi > 0f ? Screen.dpi : 96f;
        return pixels / dpi * 2.54f;
    }
}

// What lies under a finger: a 3D hit, or a 2D one when Is2D.
public struct ScreenRaycastData
{
    public bool Is2D;
    public RaycastHit Hit3D;
}

// Finds what lies under a finger, through these cameras.
public class ScreenRaycaster : MonoBehaviour
{
    public Camera[] Cameras;
}

public class FingerEvent
{
    public FingerGestures.Finger Finger { get; internal set; }

    public Vector2 Position { get; internal set; }

    public ScreenRaycastData Raycast { get; internal set; }
}

public class FingerUpEvent : FingerEvent
{
}

public enum FingerMotionPhase
{
    Started,
    Updated,
    Ended
}

// A finger moving, or resting, over time.
public class FingerMotionEvent : FingerEvent
{
    public FingerMotionPhase Phase { get; internal set; }

    public float ElapsedTime { get; internal set; }
}

public enum ContinuousGesturePhase
{
    Started,
    Updated,
    Ended
}

// Two fingers moving apart (Delta above 0) or together, in screen pixels since the last update.
public class PinchGesture
{
    public ContinuousGesturePhase Phase { get; internal set; }

    public float Delta { get; internal set; }
}

// The source of touches; screenRat scales the screen distances gestures are measured in.
public abstract class FGInputProvider : MonoBehaviour
{
    public static float screenRat = 1f;
}
