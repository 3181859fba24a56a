// Stand-in for the NGUI plug-in: the Tween* components. Position, scale and rotation move their value
// from 'from' to 'to'; the others are only named by the generated Lua bridges.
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

    public override void SetStartToCurrentValue() { from = value.eulerAngles; }
    public override void SetEndToCurrentValue() { to = value.eulerAngles; }
}

/// <summary>
/// In this stub the OnUpdate bodies of these six tweens are empty, so nothing changes as they run;
/// in NGUI each one moves its value (widget width, height, alpha, audio volume, camera orthographic
/// size, or the whole transform) from 'from' to 'to'.
/// </summary>
public class TweenWidth : UITweener { protected override void OnUpdate(float factor, bool isFinished) { } }

public class TweenHeight : UITweener { protected override void OnUpdate(float factor, bool isFinished) { } }

public class TweenWidget : UITweener { protected override void OnUpdate(float factor, bool isFinished) { } }

public class TweenVolume : UITweener { protected override void OnUpdate(float factor, bool isFinished) { } }

public class TweenOrthoSize : UITweener { protected override void OnUpdate(float factor, bool isFinished) { } }

public class TweenTransform : UITweener { protected override void OnUpdate(float factor, bool isFinished) { } }
