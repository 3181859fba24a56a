// Stand-in for the NGUI plug-in: UIButtonColor, UIButton and UIButtonScale. A click on an enabled
// button runs its onClick list with UIButton.current set to the button.
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : UIWidgetContainer
{
    public enum State
    {
        Normal,
        Hover,
        Pressed,
        Disabled,
    }

    public GameObject tweenTarget;
    public Color hover = new Color(0.9f, 0.8f, 0.6f, 1f);
    public Color pressed = new Color(0.7f, 0.65f, 0.5f, 1f);
    public Color disabledColor = Color.grey;
    public float duration = 0.2f;

    [System.NonSerialized] protected Color mStartingColor = Color.white;
    [System.NonSerialized] protected Color mDefaultColor = Color.white;
    [System.NonSerialized] protected bool mInitDone = false;
    [System.NonSerialized] protected UIWidget mWidget;
    [System.NonSerialized] protected State mState = State.Normal;

    public State state
    {
        get { return mState; }
        set { SetState(value, false); }
    }

    public Color defaultColor
    {
        get
        {
            if (!mInitDone) OnInit();
            return mDefaultColor;
        }
        set
        {
            if (!mInitDone) OnInit();
            mDefaultColor = value;
        }
    }

    public virtual bool isEnabled
    {
        get { return enabled; }
        set { enabled = value; }
    }

    protected virtual void OnInit()
    {
        mInitDone = true;
        if (tweenTarget == null) tweenTarget = gameObject;
        mWidget = tweenTarget != null ? tweenTarget.GetComponent<UIWidget>() : null;
        if (mWidget != null)
        {
            mDefaultColor = mWidget.color;
            mStartingColor = mDefaultColor;
        }
    }

    protected virtual void Start()
    {
        if (!mInitDone) OnInit();
        if (!isEnabled) SetState(State.Disabled, true);
    }

    protected virtual void OnEnable()
    {
        if (mInitDone) SetState(isEnabled ? State.Normal : State.Disabled, true);
    }

    protected virtual void OnDisable()
    {
        if (mInitDone && mWidget != null) mWidget.color = mDefaultColor;
    }

    protected virtual void OnPress(bool isPressed)
    {
        if (!isEnabled) return;
        SetState(isPressed ? State.Pressed : State.Normal, false);
    }

    public virtual void SetState(State state, bool instant)
    {
        if (!mInitDone) OnInit();
        if (mState == state && !instant) return;
        mState = state;
        if (mWidget == null) return;
        // The color is set at once here, and 'duration' and the instant flag change nothing.
        // NGUI's UIButtonColor instead fades to the state color with a TweenColor over 'duration'
        // unless the change is instant.
        switch (state)
        {
            case State.Hover: mWidget.color = hover; break;
            case State.Pressed: mWidget.color = pressed; break;
            case State.Disabled: mWidget.color = disabledColor; break;
            default: mWidget.color = mDefaultColor; break;
        }
    }
}

public class UIButton : UIButtonColor
{
    public static UIButton current;

    public string hoverSprite;
    public string pressedSprite;
    public string disabledSprite;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    [System.NonSerialized] UISprite mSprite;
    [System.NonSerialized] string mNormalSprite;

    // Enabled when the script is enabled and its collider (if any) is too.
    public override bool isEnabled
    {
        get
        {
            // Unlike NGUI, a button with no Collider counts as enabled here, and a Collider2D is
            // never checked. In NGUI, only an enabled Collider or Collider2D makes an enabled
            // button count as enabled, and the setter also toggles a Collider2D.
            if (!enabled) return false;
            Collider col = GetComponent<Collider>();
            if (col != null && !col.enabled) return false;
            return true;
        }
        set
        {
            if (isEnabled == value) return;
            Collider col = GetComponent<Collider>();
            if (col != null)
            {
                col.enabled = value;
                UIButton[] buttons = GetComponents<UIButton>();
                foreach (UIButton b in buttons) b.SetState(value ? State.Normal : State.Disabled, false);
            }
            else enabled = value;
        }
    }

    public string normalSprite
    {
        get
        {
            if (!mInitDone) OnInit();
            return mNormalSprite;
        }
        set
        {
            if (!mInitDone) OnInit();
            if (mSprite != null && !string.IsNullOrEmpty(mNormalSprite) && mNormalSprite == mSprite.spriteName)
            {
                mNormalSprite = value;
                mSprite.spriteName = value;
            }
            else
            {
                mNormalSprite = value;
                if (mState == State.Normal && mSprite != null) mSprite.spriteName = value;
            }
        }
    }

    protected override void OnInit()
    {
        base.OnInit();
        mSprite = mWidget as UISprite;
        if (mSprite != null) mNormalSprite = mSprite.spriteName;
    }

    protected override void OnEnable()
    {
        if (isEnabled)
        {
            if (mInitDone) SetState(State.Normal, true);
        }
        else SetState(State.Disabled, true);
    }

    protected virtual void OnClick()
    {
        // NGUI also ignores clicks from the right and middle mouse buttons (touch IDs -2 and -3).
        // This stub has no such check, so any click on an enabled button runs onClick when no
        // other button's click is already running.
        if (current == null && isEnabled)
        {
            current = this;
            try { EventDelegate.Execute(onClick); }
            finally { current = null; }
        }
    }

    // Does what a click on the button does: runs its onClick list (the window it opens).
    public void OpenWindow()
    {
        if (current != null) return;
        current = this;
        try { EventDelegate.Execute(onClick); }
        finally { current = null; }
    }

    public override void SetState(State state, bool immediate)
    {
        base.SetState(state, immediate);
        if (mSprite == null) return;
        switch (state)
        {
            case State.Normal: SetSprite(mNormalSprite); break;
            case State.Hover: SetSprite(string.IsNullOrEmpty(hoverSprite) ? mNormalSprite : hoverSprite); break;
            case State.Pressed: SetSprite(string.IsNullOrEmpty(pressedSprite) ? mNormalSprite : pressedSprite); break;
            case State.Disabled: SetSprite(string.IsNullOrEmpty(disabledSprite) ? mNormalSprite : disabledSprite); break;
        }
    }

    protected void SetSprite(string sp)
    {
        if (mSprite != null && !string.IsNullOrEmpty(sp) && mSprite.spriteName != sp) mSprite.spriteName = sp;
    }
}

public class UIButtonScale : MonoBehaviour
{
    public Transform tweenTarget;
    public Vector3 hover = new Vector3(1.1f, 1.1f, 1.1f);
    public Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);
    public float duration = 0.2f;

    [System.NonSerialized] Vector3 mScale;
    [System.NonSerialized] bool mStarted = false;

    void Start()
    {
        if (mStarted) return;
        mStarted = true;
        if (tweenTarget == null) tweenTarget = transform;
        mScale = tweenTarget.localScale;
    }

    void OnEnable() { if (mStarted) OnHover(false); }

    void OnDisable()
    {
        if (mStarted && tweenTarget != null)
        {
            TweenScale tc = tweenTarget.GetComponent<TweenScale>();
            if (tc != null)
            {
                tc.value = mScale;
                tc.enabled = false;
            }
        }
    }

    void OnPress(bool isPressed)
    {
        if (!enabled) return;
        if (!mStarted) Start();
        TweenScale.Begin(tweenTarget.gameObject, duration, isPressed ? Vector3.Scale(mScale, pressed) : mScale).method = UITweener.Method.EaseInOut;
    }

    void OnHover(bool isOver)
    {
        if (!enabled) return;
        if (!mStarted) Start();
        TweenScale.Begin(tweenTarget.gameObject, duration, isOver ? Vector3.Scale(mScale, hover) : mScale).method = UITweener.Method.EaseInOut;
    }
}
