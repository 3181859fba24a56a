using UnityEngine;

/// <summary>
/// Number picker: a label with minus, plus and max buttons, kept within [min, max]. Every change
/// of the number raises onNumberChanged.
/// </summary>
public class NumberInputView : UIViewModelBase
{
    public LabelModel numLab;
    public ButtonModel subBtn;
    public ButtonModel addBtn;
    public ButtonModel maxBtn;
    public long step = 1;

    public System.Action onNumberChanged;

    long mCurr;
    long mMin;
    long mMax;

    /// <summary>
    /// The current number; setting it clamps it to the range.
    /// </summary>
    public long curr
    {
        get { return mCurr; }
        set { ChangeValue(value); }
    }

    protected override void Awake()
    {
        base.Awake();
        AddListener(subBtn, OnClickSub);
        AddListener(addBtn, OnClickAdd);
        AddListener(maxBtn, OnClickMax);
    }

    static void AddListener(ButtonModel btn, UIEventListener.VoidDelegate evt)
    {
        if (btn != null)
        {
            UIEventListener.Get(btn.gameObject).onClick += evt;
        }
    }

    /// <summary>
    /// Sets the range and the number at once.
    /// </summary>
    public void SetValue(long value, long minValue, long maxValue)
    {
        mMin = minValue;
        mMax = maxValue < minValue ? minValue : maxValue;
        ChangeValue(value);
    }

    /// <summary>
    /// Takes a typed-in number: it is clamped to the range and the clamped value is handed back.
    /// </summary>
    public void OnInputNum(ref long num)
    {
        ChangeValue(num);
        num = mCurr;
    }

    /// <summary>
    /// The change event is raised even when the clamped number stays the same, so totals that
    /// depend on the range are recomputed too.
    /// </summary>
    void ChangeValue(long value)
    {
        mCurr = Clamp(value);
        Refresh();
        if (onNumberChanged != null)
        {
            onNumberChanged();
        }
    }

    long Clamp(long value)
    {
        if (value > mMax)
        {
            value = mMax;
        }
        if (value < mMin)
        {
            value = mMin;
        }
        return value;
    }

    void OnClickSub(GameObject go)
    {
        ChangeValue(mCurr - step);
    }

    void OnClickAdd(GameObject go)
    {
        ChangeValue(mCurr + step);
    }

    void OnClickMax(GameObject go)
    {
        ChangeValue(mMax);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        SetLabelData(numLab, mCurr.ToString());
        SetButtonState(subBtn, mCurr > mMin);
        SetButtonState(addBtn, mCurr < mMax);
        SetButtonState(maxBtn, mCurr < mMax);
    }
}
