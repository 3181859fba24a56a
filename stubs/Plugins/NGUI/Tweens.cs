// Stand-in for the NGUI plug-in: the Tween* components, each moving one value of its object
// (position, scale, rotation, alpha, colour, size, volume, camera size) from 'from' to 'to'.
using UnityEngine;

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public bool worldSpace = false;

    public Vector3 value
    {
        get { return worldSpace ? transform.position : transform.localPosition; }
        set
        {
            if (worldSpace) transform.position = value;
            else transform.localPosition = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos) { return Begin(go, duration, pos, false); }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos, bool worldSpace)
    {
        TweenPosition comp = UITweener.Begin<TweenPosition>(go, duration);
        comp.worldSpace = worldSpace;
        comp.from = comp.value;
        comp.to = pos;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
    public bool updateTable = false;

    public Vector3 value
    {
        get { return transform.localScale; }
        set { transform.localScale = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
        if (updateTable)
        {
            UITable table = NGUITools.FindInParents<UITable>(gameObject);
            if (table != null) table.repositionNow = true;
        }
    }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale comp = UITweener.Begin<TweenScale>(go, duration);
        comp.from = comp.value;
        comp.to = scale;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public bool quaternionLerp = false;

    public Quaternion value
    {
        get { return transform.localRotation; }
        set { transform.localRotation = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = quaternionLerp
            ? Quaternion.Slerp(Quaternion.Euler(from), Quaternion.Euler(to), factor)
            : Quaternion.Euler(new Vector3(
                Mathf.Lerp(from.x, to.x, factor),
                Mathf.Lerp(from.y, to.y, factor),
                Mathf.Lerp(from.z, to.z, factor)));
    }

    public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
    {
        TweenRotation comp = UITweener.Begin<TweenRotation>(go, duration);
        comp.from = comp.value.eulerAngles;
        comp.to = rot.eulerAngles;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value.eulerAngles; }
    public override void SetEndToCurrentValue() { to = value.eulerAngles; }
}

public class TweenAlpha : UITweener
{
    [Range(0f, 1f)] public float from = 1f;
    [Range(0f, 1f)] public float to = 1f;

    public float value
    {
        get
        {
            UIRect rect = GetComponent<UIRect>();
            return rect != null ? rect.alpha : 1f;
        }
        set
        {
            UIRect rect = GetComponent<UIRect>();
            if (rect != null) rect.alpha = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha) { return Begin(go, duration, alpha, 0f); }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha, float delay)
    {
        TweenAlpha comp = UITweener.Begin<TweenAlpha>(go, duration, delay);
        comp.from = comp.value;
        comp.to = alpha;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    public Color value
    {
        get
        {
            UIWidget w = GetComponent<UIWidget>();
            return w != null ? w.color : Color.white;
        }
        set
        {
            UIWidget w = GetComponent<UIWidget>();
            if (w != null) w.color = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Color.Lerp(from, to, factor); }

    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor comp = UITweener.Begin<TweenColor>(go, duration);
        comp.from = comp.value;
        comp.to = color;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenWidth : UITweener
{
    public int from = 100;
    public int to = 100;
    public bool updateTable = false;

    public int value
    {
        get
        {
            UIWidget w = GetComponent<UIWidget>();
            return w != null ? w.width : 0;
        }
        set
        {
            UIWidget w = GetComponent<UIWidget>();
            if (w != null) w.width = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.RoundToInt(from * (1f - factor) + to * factor);
        if (updateTable)
        {
            UITable table = NGUITools.FindInParents<UITable>(gameObject);
            if (table != null) table.repositionNow = true;
        }
    }

    public static TweenWidth Begin(UIWidget widget, float duration, int width)
    {
        TweenWidth comp = UITweener.Begin<TweenWidth>(widget.gameObject, duration);
        comp.from = widget.width;
        comp.to = width;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenHeight : UITweener
{
    public int from = 100;
    public int to = 100;
    public bool updateTable = false;

    public int value
    {
        get
        {
            UIWidget w = GetComponent<UIWidget>();
            return w != null ? w.height : 0;
        }
        set
        {
            UIWidget w = GetComponent<UIWidget>();
            if (w != null) w.height = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.RoundToInt(from * (1f - factor) + to * factor);
        if (updateTable)
        {
            UITable table = NGUITools.FindInParents<UITable>(gameObject);
            if (table != null) table.repositionNow = true;
        }
    }

    public static TweenHeight Begin(UIWidget widget, float duration, int height)
    {
        TweenHeight comp = UITweener.Begin<TweenHeight>(widget.gameObject, duration);
        comp.from = widget.height;
        comp.to = height;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

// Moves a widget's position and size together (x, y = position; z unused) from one rectangle to another.
public class TweenWidget : UITweener
{
    public Vector3 fromPos;
    public Vector3 toPos;
    public Vector3 fromSize;
    public Vector3 toSize;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localPosition = fromPos * (1f - factor) + toPos * factor;
        UIWidget w = GetComponent<UIWidget>();
        if (w != null)
        {
            Vector3 size = fromSize * (1f - factor) + toSize * factor;
            w.SetDimensions(Mathf.RoundToInt(size.x), Mathf.RoundToInt(size.y));
        }
    }

    public override void SetStartToCurrentValue()
    {
        fromPos = transform.localPosition;
        UIWidget w = GetComponent<UIWidget>();
        if (w != null) fromSize = new Vector3(w.width, w.height, 0f);
    }

    public override void SetEndToCurrentValue()
    {
        toPos = transform.localPosition;
        UIWidget w = GetComponent<UIWidget>();
        if (w != null) toSize = new Vector3(w.width, w.height, 0f);
    }
}

public class TweenVolume : UITweener
{
    [Range(0f, 1f)] public float from = 1f;
    [Range(0f, 1f)] public float to = 1f;

    public float value
    {
        get
        {
            AudioSource source = GetComponent<AudioSource>();
            return source != null ? source.volume : 0f;
        }
        set
        {
            AudioSource source = GetComponent<AudioSource>();
            if (source != null) source.volume = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
        AudioSource source = GetComponent<AudioSource>();
        if (source != null) source.enabled = source.volume > 0.01f;
    }

    public static TweenVolume Begin(GameObject go, float duration, float targetVolume)
    {
        TweenVolume comp = UITweener.Begin<TweenVolume>(go, duration);
        comp.from = comp.value;
        comp.to = targetVolume;
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenOrthoSize : UITweener
{
    public float from = 1f;
    public float to = 1f;

    public float value
    {
        get
        {
            Camera cam = GetComponent<Camera>();
            return cam != null ? cam.orthographicSize : 0f;
        }
        set
        {
            Camera cam = GetComponent<Camera>();
            if (cam != null) cam.orthographicSize = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }

    public static TweenOrthoSize Begin(GameObject go, float duration, float to)
    {
        TweenOrthoSize comp = UITweener.Begin<TweenOrthoSize>(go, duration);
        comp.from = comp.value;
        comp.to = to;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenFOV : UITweener
{
    public float from = 45f;
    public float to = 45f;

    public float value
    {
        get
        {
            Camera cam = GetComponent<Camera>();
            return cam != null ? cam.fieldOfView : 0f;
        }
        set
        {
            Camera cam = GetComponent<Camera>();
            if (cam != null) cam.fieldOfView = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }

    public static TweenFOV Begin(GameObject go, float duration, float to)
    {
        TweenFOV comp = UITweener.Begin<TweenFOV>(go, duration);
        comp.from = comp.value;
        comp.to = to;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }

    public override void SetStartToCurrentValue() { from = value; }
    public override void SetEndToCurrentValue() { to = value; }
}

public class TweenTransform : UITweener
{
    public Transform from;
    public Transform to;
    public bool parentWhenFinished = false;

    [System.NonSerialized] bool mCaptured;
    [System.NonSerialized] Vector3 mPos;
    [System.NonSerialized] Quaternion mRot;
    [System.NonSerialized] Vector3 mScale;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        if (to == null) return;
        if (from == null)
        {
            from = new GameObject(name + " From").transform;
            from.position = transform.position;
            from.rotation = transform.rotation;
            from.localScale = transform.localScale;
        }
        if (factor == 0f || !mCaptured)
        {
            mCaptured = true;
            mPos = from.position;
            mRot = from.rotation;
            mScale = from.localScale;
        }
        transform.position = mPos * (1f - factor) + to.position * factor;
        transform.localScale = mScale * (1f - factor) + to.localScale * factor;
        transform.rotation = Quaternion.Slerp(mRot, to.rotation, factor);
        if (parentWhenFinished && isFinished) transform.parent = to;
    }

    public static TweenTransform Begin(GameObject go, float duration, Transform to) { return Begin(go, duration, null, to); }

    public static TweenTransform Begin(GameObject go, float duration, Transform from, Transform to)
    {
        TweenTransform comp = UITweener.Begin<TweenTransform>(go, duration);
        comp.from = from;
        comp.to = to;
        if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
        return comp;
    }
}
