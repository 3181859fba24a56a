// Stand-in for the NGUI plug-in: UIProgressBar, UISlider and UIScrollBar, a 0..1 value shown by a
// foreground widget; changing the value runs the onChange list (UIProgressBar.current is the bar).
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
    public enum FillDirection
    {
        LeftToRight,
        RightToLeft,
        BottomToTop,
        TopToBottom,
    }

    public delegate void OnDragFinished();

    public static UIProgressBar current;

    public OnDragFinished onDragFinished;
    public Transform thumb;
    public int numberOfSteps = 0;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected UIWidget mBG;
    [SerializeField] protected UIWidget mFG;
    [SerializeField] protected float mValue = 1f;
    [SerializeField] protected FillDirection mFill = FillDirection.LeftToRight;

    [System.NonSerialized] protected bool mStarted = false;

    public Transform cachedTransform { get { return transform; } }

    public Camera cachedCamera { get { return UICamera.mainCamera; } }

    public UIWidget foregroundWidget
    {
        get { return mFG; }
        set { if (mFG != value) { mFG = value; ForceUpdate(); } }
    }

    public UIWidget backgroundWidget
    {
        get { return mBG; }
        set { if (mBG != value) { mBG = value; ForceUpdate(); } }
    }

    public FillDirection fillDirection
    {
        get { return mFill; }
        set { if (mFill != value) { mFill = value; ForceUpdate(); } }
    }

    public float value
    {
        get
        {
            if (numberOfSteps > 1) return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
            return mValue;
        }
        set { Set(value, true); }
    }

    public float alpha
    {
        get
        {
            if (mFG != null) return mFG.alpha;
            if (mBG != null) return mBG.alpha;
            return 1f;
        }
        set
        {
            if (mFG != null) mFG.alpha = value;
            if (mBG != null) mBG.alpha = value;
        }
    }

    public bool isHorizontal { get { return mFill == FillDirection.LeftToRight || mFill == FillDirection.RightToLeft; } }

    public bool isInverted { get { return mFill == FillDirection.RightToLeft || mFill == FillDirection.TopToBottom; } }

    protected void Set(float input, bool notify)
    {
        float val = Mathf.Clamp01(input);
        if (mValue == val) return;
        float before = value;
        mValue = val;
        if (before == value) return;
        ForceUpdate();
        if (notify && current == null && EventDelegate.IsValid(onChange))
        {
            current = this;
            EventDelegate.Execute(onChange);
            current = null;
        }
    }

    protected virtual void Start()
    {
        mStarted = true;
        ForceUpdate();
    }

    protected virtual void OnStart() { }

    // Shows the value on the foreground: a filled sprite by its fill amount.
    public virtual void ForceUpdate()
    {
        // Only a Filled foreground sprite shows the value here. NGUI's ForceUpdate also resizes
        // other kinds of foreground and moves the thumb, which this stub leaves untouched.
        UIBasicSprite sprite = mFG as UIBasicSprite;
        if (sprite != null && sprite.type == UIBasicSprite.Type.Filled) sprite.fillAmount = value;
    }
}

public class UISlider : UIProgressBar
{
    [System.NonSerialized] float mSizeValue = 1f;

    // The value last shown by resizing the foreground (SetValueBySize) instead of filling it.
    public float sizevalue { get { return mSizeValue; } }

    public void SetValueBySize(float val)
    {
        mSizeValue = Mathf.Clamp01(val);
        value = mSizeValue;
    }

    public bool isColliderEnabled
    {
        get
        {
            Collider c = GetComponent<Collider>();
            return c != null && c.enabled;
        }
    }
}

public class UIScrollBar : UISlider
{
    [SerializeField] protected float mSize = 1f;

    public float barSize
    {
        get { return mSize; }
        set
        {
            float val = Mathf.Clamp01(value);
            // A new size only reaches the ForceUpdate above, so the foreground keeps its size.
            // NGUI's scroll bar resizes its foreground to barSize.
            if (mSize != val) { mSize = val; ForceUpdate(); }
        }
    }
}
