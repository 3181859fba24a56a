using UnityEngine;

/// <summary>
/// Label that rolls from the number it shows to a new one (fighting scores and the like).
/// </summary>
public class NumChangeView : UIViewModelBase
{
    public LabelModel lab;
    /// <summary>
    /// Seconds the roll takes.
    /// </summary>
    public float duration = 0.5f;

    long mFrom;
    long mTo;
    long mShown;
    float mTime;
    bool mHasValue;

    /// <summary>
    /// Rolls to the value; the first value, or one set while hidden, is shown at once.
    /// </summary>
    public void SetParam(long value)
    {
        mTo = value;
        if (!mHasValue || !gameObject.activeInHierarchy || duration <= 0f)
        {
            mHasValue = true;
            mFrom = value;
            mTime = duration;
            Show(value);
            return;
        }
        mFrom = mShown;
        mTime = 0f;
    }

    void Update()
    {
        if (mShown == mTo)
        {
            return;
        }
        mTime += Time.deltaTime;
        float t = duration > 0f ? Mathf.Clamp01(mTime / duration) : 1f;
        Show(t >= 1f ? mTo : mFrom + (long)((mTo - mFrom) * (double)t));
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        // A roll cut short by hiding ends on the target value.
        Show(mTo);
    }

    void Show(long value)
    {
        mShown = value;
        SetLabelData(lab, value.ToString());
    }
}
