// Stand-in for the NGUI plug-in: NGUIMath, the maths helpers of the UI. Widget bounds are worked out
// from each widget's size and pivot.
using UnityEngine;

public static class NGUIMath
{

    public static int ColorToInt(Color c)
    {
        int retVal = 0;
        retVal |= Mathf.RoundToInt(c.r * 255f) << 24;
        retVal |= Mathf.RoundToInt(c.g * 255f) << 16;
        retVal |= Mathf.RoundToInt(c.b * 255f) << 8;
        retVal |= Mathf.RoundToInt(c.a * 255f);
        return retVal;
    }

    // (0,0) = bottom-left, (1,1) = top-right of the widget.
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform trans) { return CalculateRelativeWidgetBounds(trans, trans, false); }

    public static Bounds CalculateRelativeWidgetBounds(Transform trans, bool considerInactive) { return CalculateRelativeWidgetBounds(trans, trans, considerInactive); }

    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content) { return CalculateRelativeWidgetBounds(relativeTo, content, false); }

    public static Bounds CalculateRelativeWidgetBounds(GameObject content) { return content != null ? CalculateRelativeWidgetBounds(content.transform) : new Bounds(Vector3.zero, Vector3.zero); }

    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive)
    {
        if (content == null || relativeTo == null) return new Bounds(Vector3.zero, Vector3.zero);
        bool any = false;
        Vector3 min = Vector3.zero, max = Vector3.zero;
        Accumulate(relativeTo, content, considerInactive, true, ref any, ref min, ref max);
        if (!any) return new Bounds(Vector3.zero, Vector3.zero);
        Bounds b = new Bounds(min, Vector3.zero);
        b.Encapsulate(max);
        return b;
    }

    static void Accumulate(Transform relativeTo, Transform content, bool considerInactive, bool isRoot, ref bool any, ref Vector3 min, ref Vector3 max)
    {
        if (!isRoot && !considerInactive && !content.gameObject.activeSelf) return;
        // a nested panel clips its own content: only its clip rectangle counts
        UIPanel p = isRoot ? null : content.GetComponent<UIPanel>();
        if (p != null && p.enabled && p.clipping != UIDrawCall.Clipping.None)
        {
            foreach (Vector3 c in p.worldCorners) Add(relativeTo.InverseTransformPoint(c), ref any, ref min, ref max);
            return;
        }
        UIWidget w = content.GetComponent<UIWidget>();
        if (w != null && w.enabled && (considerInactive || content.gameObject.activeInHierarchy || isRoot))
        {
            foreach (Vector3 c in w.worldCorners) Add(relativeTo.InverseTransformPoint(c), ref any, ref min, ref max);
        }
        for (int i = 0; i < content.childCount; i++)
            Accumulate(relativeTo, content.GetChild(i), considerInactive, false, ref any, ref min, ref max);
    }

    static void Add(Vector3 v, ref bool any, ref Vector3 min, ref Vector3 max)
    {
        if (!any) { min = v; max = v; any = true; return; }
        min = Vector3.Min(min, v);
        max = Vector3.Max(max, v);
    }

    // Moves a fraction of the way (framerate independent) from one value to another.
    public static float SpringLerp(float strength, float deltaTime)
    {
        // This is the closed form of the eased fraction: strength 10 over 0.016 s gives 1 −
        // e^(−0.16) ≈ 0.148. NGUI reaches nearly the same fraction by lerping once per
        // millisecond, and it caps deltaTime at one second; this version has no cap, though
        // Clamp01 still keeps the result within 0..1.
        return Mathf.Clamp01(1f - Mathf.Exp(-strength * deltaTime));
    }

    public static float SpringLerp(float from, float to, float strength, float deltaTime)
    {
        return Mathf.Lerp(from, to, SpringLerp(strength, deltaTime));
    }

    public static Vector2 SpringLerp(Vector2 from, Vector2 to, float strength, float deltaTime)
    {
        return Vector2.Lerp(from, to, SpringLerp(strength, deltaTime));
    }

    public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
    {
        return Vector3.Lerp(from, to, SpringLerp(strength, deltaTime));
    }

    public static Quaternion SpringLerp(Quaternion from, Quaternion to, float strength, float deltaTime)
    {
        return Quaternion.Slerp(from, to, SpringLerp(strength, deltaTime));
    }

    // How far a rectangle (min..max) must move to lie within the area (areaMin..areaMax); a rectangle
    // larger than the area must cover it instead.
    public static Vector2 ConstrainRect(Vector2 minRect, Vector2 maxRect, Vector2 minArea, Vector2 maxArea)
    {
        return new Vector2(
            ConstrainAxis(minRect.x, maxRect.x, minArea.x, maxArea.x),
            ConstrainAxis(minRect.y, maxRect.y, minArea.y, maxArea.y));
    }

    static float ConstrainAxis(float min, float max, float areaMin, float areaMax)
    {
        bool larger = max - min > areaMax - areaMin;
        if (larger)
        {
            if (min > areaMin) return areaMin - min;
            if (max < areaMax) return areaMax - max;
            return 0f;
        }
        if (min < areaMin) return areaMin - min;
        if (max > areaMax) return areaMax - max;
        return 0f;
    }

    public static void ClearUnvalidRef() { }
}
