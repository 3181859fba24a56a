// Stand-in for the NGUI plug-in: UIRoot, the top of the UI that scales it to the screen.
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public enum Scaling
    {
        Flexible,
        Constrained,
        ConstrainedOnMobiles,
    }

    public enum Constraint
    {
        Fit,
        Fill,
        FitWidth,
        FitHeight,
    }

    public static List<UIRoot> list = new List<UIRoot>();

    public Scaling scalingStyle = Scaling.Flexible;
    public int manualWidth = 1280;
    public int manualHeight = 720;
    public int minimumHeight = 320;
    public int maximumHeight = 1536;
    public bool fitWidth = false;
    public bool fitHeight = true;
    public bool adjustByDPI = false;
    public bool shrinkPortraitUI = false;

    public Constraint constraint
    {
        get
        {
            if (fitWidth) return fitHeight ? Constraint.Fit : Constraint.FitWidth;
            return fitHeight ? Constraint.FitHeight : Constraint.Fill;
        }
    }

    public Scaling activeScaling
    {
        get { return scalingStyle == Scaling.ConstrainedOnMobiles ? Scaling.Constrained : scalingStyle; }
    }

    // The UI's height in its own units.
    public int activeHeight
    {
        get
        {
            if (activeScaling == Scaling.Flexible)
            {
                // adjustByDPI and shrinkPortraitUI are never read, so the flexible height is just
                // the clamped screen height. NGUI can also adjust it by screen DPI or for portrait
                // screens.
                int h = Screen.height;
                return Mathf.Clamp(h, minimumHeight, maximumHeight);
            }
            float screenW = Mathf.Max(1, Screen.width), screenH = Mathf.Max(1, Screen.height);
            float screenAspect = screenW / screenH;
            float initialAspect = (float)manualWidth / manualHeight;
            switch (constraint)
            {
                case Constraint.FitHeight: return manualHeight;
                case Constraint.FitWidth: return Mathf.RoundToInt(manualWidth / screenAspect);
                case Constraint.Fit: return initialAspect > screenAspect ? Mathf.RoundToInt(manualWidth / screenAspect) : manualHeight;
                default: return initialAspect < screenAspect ? Mathf.RoundToInt(manualWidth / screenAspect) : manualHeight;
            }
        }
    }

    public float pixelSizeAdjustment { get { return GetPixelSizeAdjustment(Screen.height); } }

    public float GetPixelSizeAdjustment(int height)
    {
        height = Mathf.Max(2, height);
        return (float)activeHeight / height;
    }

    public static float GetPixelSizeAdjustment(GameObject go)
    {
        UIRoot root = NGUITools.FindInParents<UIRoot>(go);
        return root != null ? root.pixelSizeAdjustment : 1f;
    }

    public void UpdateScale() { UpdateScale(true); }

    public void UpdateScale(bool updateAnchors)
    {
        // updateAnchors is ignored, where NGUI broadcasts an anchor update after rescaling. This
        // stub rescales only from Start, while NGUI's root rescales every frame.
        float size = activeHeight;
        if (size <= 0f) return;
        float s = 2f / size;
        Vector3 ls = transform.localScale;
        if (Mathf.Abs(ls.x - s) > float.Epsilon || Mathf.Abs(ls.y - s) > float.Epsilon || Mathf.Abs(ls.z - s) > float.Epsilon)
            transform.localScale = new Vector3(s, s, s);
    }

    public static void Broadcast(string funcName)
    {
        foreach (UIRoot r in list) if (r != null) r.BroadcastMessage(funcName, SendMessageOptions.DontRequireReceiver);
    }

    public static void Broadcast(string funcName, object param)
    {
        foreach (UIRoot r in list) if (r != null) r.BroadcastMessage(funcName, param, SendMessageOptions.DontRequireReceiver);
    }

    protected virtual void Awake() { }

    protected virtual void OnEnable() { if (!list.Contains(this)) list.Add(this); }

    protected virtual void OnDisable() { list.Remove(this); }

    protected virtual void Start() { UpdateScale(); }
}
