using UnityEngine;

/// <summary>
/// Count editor with minus and plus buttons, moving by a step within [min, max].
/// </summary>
public class ModifyCountBoard : UIViewModelBase
{
    public LabelModel countLab;
    public ButtonModel subBtn;
    public ButtonModel addBtn;

    long mCurCount;
    long mMin;
    long mMax;
    long mStep = 1;
    System.Action mCurCountChangeEvt;

    public long curCount
    {
        get { return mCurCount; }
    }

    protected override void Awake()
    {
        base.Awake();
        if (subBtn != null)
        {
            UIEventListener.Get(subBtn.gameObject).onClick += OnClickSub;
        }
        if (addBtn != null)
        {
            UIEventListener.Get(addBtn.gameObject).onClick += OnClickAdd;
        }
    }

    /// <summary>
    /// Called after every change of the count.
    /// </summary>
    public void SetCurCountChangeEvt(System.Action evt)
    {
        mCurCountChangeEvt = evt;
    }

    /// <summary>
    /// Starts at cur, kept within [min, max], moving by step.
    /// </summary>
    public void SetRange(long cur, long min, long max, long step = 1)
    {
        mMin = min;
        mMax = max < min ? min : max;
        mStep = step > 0 ? step : 1;
        SetCurCount(cur);
    }

    void SetCurCount(long value)
    {
        mCurCount = value < mMin ? mMin : (value > mMax ? mMax : value);
        Refresh();
        if (mCurCountChangeEvt != null)
        {
            mCurCountChangeEvt();
        }
    }

    void OnClickSub(GameObject go)
    {
        SetCurCount(mCurCount - mStep);
    }

    void OnClickAdd(GameObject go)
    {
        SetCurCount(mCurCount + mStep);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        SetLabelData(countLab, mCurCount.ToString());
        SetButtonState(subBtn, mCurCount > mMin);
        SetButtonState(addBtn, mCurCount < mMax);
    }
}
