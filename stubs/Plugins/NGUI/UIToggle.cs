// Stand-in for the NGUI plug-in: UIToggle (a check box, or a radio button when in a group) and
// UIToggledObjects. Changing the value runs onChange with UIToggle.current set to the toggle.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : UIWidgetContainer
{
    public delegate bool Validate(bool choice);

    public static BetterList<UIToggle> list = new BetterList<UIToggle>();
    public static UIToggle current;

    public int group = 0;
    public UIWidget activeSprite;
    public bool invertSpriteState = false;
    public Animation activeAnimation;
    public Animator animator;
    public UITweener tween;
    public bool startsActive = false;
    public bool instantTween = false;
    public bool optionCanBeNone = false;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public Validate validator;

    [SerializeField] bool startsChecked;
    [SerializeField] UISprite checkSprite;

    [System.NonSerialized] bool mIsActive = true;
    [System.NonSerialized] bool mStarted = false;

    // Whether Start has run (until then 'value' reads and writes startsActive).
    public bool isStarted { get { return mStarted; } }

    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set
        {
            if (!mStarted) startsActive = value;
            else if (group == 0 || value || optionCanBeNone || !mStarted) Set(value, true);
        }
    }

    public bool isColliderEnabled
    {
        get
        {
            Collider c = GetComponent<Collider>();
            // With no Collider this returns true and Collider2D is never checked; NGUI looks for a
            // Collider2D next and returns false when neither exists.
            return c == null || c.enabled;
        }
    }

    public static UIToggle GetActiveToggle(int group)
    {
        for (int i = 0; i < list.size; ++i)
        {
            UIToggle toggle = list[i];
            if (toggle != null && toggle.group == group && toggle.mIsActive) return toggle;
        }
        return null;
    }

    void OnEnable() { list.Add(this); }

    void OnDisable() { list.Remove(this); }

    public void Start()
    {
        if (mStarted) return;
        if (startsChecked)
        {
            startsChecked = false;
            startsActive = true;
        }
        if (activeSprite == null && checkSprite != null)
        {
            activeSprite = checkSprite;
            checkSprite = null;
        }
        mIsActive = !startsActive;
        mStarted = true;
        bool instant = instantTween;
        instantTween = true;
        Set(startsActive, true);
        instantTween = instant;
    }

    void OnClick()
    {
        if (enabled && isColliderEnabled && UICamera.currentTouchID != -2) value = !value;
    }

    public void Set(bool state) { Set(state, true); }

    public void Set(bool state, bool notify)
    {
        if (validator != null && !validator(state)) return;

        if (!mStarted)
        {
            mIsActive = state;
            startsActive = state;
            if (activeSprite != null) activeSprite.alpha = invertSpriteState ? (state ? 0f : 1f) : (state ? 1f : 0f);
            return;
        }
        if (mIsActive == state) return;

        // turning one of a group on turns the others off
        if (group != 0 && state)
        {
            List<UIToggle> others = new List<UIToggle>();
            foreach (UIToggle t in list)
                if (t != null && t != this && t.group == group && t.mIsActive) others.Add(t);
            foreach (UIToggle t in others) t.Set(false, true);
        }

        mIsActive = state;

        // The check sprite's alpha jumps at once here; NGUI fades it with a short alpha tween
        // unless instantTween is set or the toggle is inactive.
        if (activeSprite != null)
            activeSprite.alpha = invertSpriteState ? (mIsActive ? 0f : 1f) : (mIsActive ? 1f : 0f);

        if (notify)
        {
            UIToggle tog = current;
            current = this;
            try { EventDelegate.Execute(onChange); }
            finally { current = tog; }
        }

        // Only tween is played; animator and activeAnimation are never used in this stub, unlike
        // NGUI, which plays them when the state changes.
        if (tween != null)
        {
            if (instantTween || !NGUITools.GetActive(this))
            {
                tween.Play(mIsActive);
                tween.Finish();
            }
            else tween.Play(mIsActive);
        }
    }
}

public class UIToggledObjects : MonoBehaviour
{
    public List<GameObject> activate;
    public List<GameObject> deactivate;

    void Awake()
    {
        UIToggle toggle = GetComponent<UIToggle>();
        if (toggle != null) EventDelegate.Add(toggle.onChange, Toggle);
    }

    // Shows 'activate' and hides 'deactivate' while the current toggle is on, the reverse when off.
    public void Toggle()
    {
        if (UIToggle.current == null || !enabled) return;
        bool val = UIToggle.current.value;
        if (activate != null) foreach (GameObject go in activate) Set(go, val);
        if (deactivate != null) foreach (GameObject go in deactivate) Set(go, !val);
    }

    void Set(GameObject go, bool state)
    {
        if (go != null) NGUITools.SetActive(go, state);
    }
}
