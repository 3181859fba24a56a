// Stand-in for the NGUI plug-in: UIPlayTween, which plays the tweens of a target object (and its
// children) on a trigger or when told, and runs onFinished when they have all ended.
using System.Collections.Generic;
using AnimationOrTween;
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
    public static UIPlayTween current;

    public GameObject tweenTarget;
    public int tweenGroup = 0;
    public Trigger trigger = Trigger.OnClick;
    public Direction playDirection = Direction.Forward;
    public bool resetOnPlay = false;
    public bool resetIfDisabled = false;
    public EnableCondition ifDisabledOnPlay = EnableCondition.DoNothing;
    public DisableCondition disableWhenFinished = DisableCondition.DoNotDisable;
    public bool includeChildren = false;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    [SerializeField] GameObject eventReceiver;
    [SerializeField] string callWhenFinished;

    [System.NonSerialized] UITweener[] mTweens;
    [System.NonSerialized] bool mStarted = false;
    [System.NonSerialized] int mActive = 0;

    // The longest delay + duration among the tweens this plays.
    public float playTime
    {
        get
        {
            float time = 0f;
            foreach (UITweener tw in CollectTweens())
                if (tw.tweenGroup == tweenGroup) time = Mathf.Max(time, tw.delay + tw.duration);
            return time;
        }
    }

    UITweener[] CollectTweens()
    {
        GameObject go = tweenTarget == null ? gameObject : tweenTarget;
        return includeChildren ? go.GetComponentsInChildren<UITweener>(true) : go.GetComponents<UITweener>();
    }

    void Awake()
    {
        if (eventReceiver != null && EventDelegate.IsValid(onFinished))
        {
            eventReceiver = null;
            callWhenFinished = null;
        }
    }

    void Start()
    {
        mStarted = true;
        if (tweenTarget == null) tweenTarget = gameObject;
    }

    void OnEnable()
    {
        // The hover state is always passed as false here; NGUI passes whether the UI camera
        // currently has this object highlighted.
        if (mStarted) OnHover(false);
        if (trigger == Trigger.OnActivate || trigger == Trigger.OnActivateTrue) Play(true);
    }

    void OnDisable()
    {
        if (trigger == Trigger.OnActivate || trigger == Trigger.OnActivateFalse) Play(false);
    }

    void OnHover(bool isOver)
    {
        if (!enabled) return;
        if (trigger == Trigger.OnHover || (trigger == Trigger.OnHoverTrue && isOver) || (trigger == Trigger.OnHoverFalse && !isOver))
            Play(isOver);
    }

    void OnPress(bool isPressed)
    {
        if (!enabled) return;
        if (trigger == Trigger.OnPress || (trigger == Trigger.OnPressTrue && isPressed) || (trigger == Trigger.OnPressFalse && !isPressed))
            Play(isPressed);
    }

    void OnClick()
    {
        if (enabled && trigger == Trigger.OnClick) Play(true);
    }

    void OnDoubleClick()
    {
        if (enabled && trigger == Trigger.OnDoubleClick) Play(true);
    }

    void OnSelect(bool isSelected)
    {
        if (!enabled) return;
        if (trigger == Trigger.OnSelect || (trigger == Trigger.OnSelectTrue && isSelected) || (trigger == Trigger.OnSelectFalse && !isSelected))
            Play(isSelected);
    }

    void OnToggle()
    {
        if (!enabled || UIToggle.current == null) return;
        if (trigger == Trigger.OnActivate || (trigger == Trigger.OnActivateTrue && UIToggle.current.value) ||
            (trigger == Trigger.OnActivateFalse && !UIToggle.current.value))
            Play(UIToggle.current.value);
    }

    void Update()
    {
        if (disableWhenFinished == DisableCondition.DoNotDisable || mTweens == null) return;
        // once every tween of the group has stopped, hide the target if they ended the chosen way
        bool running = false;
        bool wantedEnd = true;
        foreach (UITweener tw in mTweens)
        {
            if (tw == null || tw.tweenGroup != tweenGroup) continue;
            if (tw.enabled) running = true;
            else if ((int)tw.direction != (int)disableWhenFinished) wantedEnd = false;
        }
        if (running) return;
        if (wantedEnd) NGUITools.SetActive(tweenTarget, false);
        mTweens = null;
    }

    public void Play() { Play(true); }

    public void Play(bool forward)
    {
        GameObject go = tweenTarget == null ? gameObject : tweenTarget;
        if (!NGUITools.GetActive(go))
        {
            if (ifDisabledOnPlay != EnableCondition.EnableThenPlay) return;
            NGUITools.SetActive(go, true);
        }

        List<UITweener> group = new List<UITweener>();
        foreach (UITweener tw in CollectTweens()) if (tw.tweenGroup == tweenGroup) group.Add(tw);
        mTweens = group.ToArray();
        mActive = group.Count;
        if (group.Count == 0)
        {
            if (disableWhenFinished != DisableCondition.DoNotDisable) NGUITools.SetActive(go, false);
            return;
        }

        bool dir = playDirection == Direction.Reverse ? !forward : forward;
        foreach (UITweener tw in group)
        {
            EventDelegate.Add(tw.onFinished, OnFinished, true);
            if (playDirection == Direction.Toggle)
            {
                tw.Toggle();
                continue;
            }
            if (resetOnPlay || (resetIfDisabled && !tw.enabled))
            {
                // start over from the end the tween plays from
                tw.tweenFactor = dir ? 0f : 1f;
                tw.Play(dir);
                tw.ResetToBeginning();
            }
            tw.Play(dir);
        }
    }

    // Each played tween reports here once; the last one runs this object's onFinished.
    void OnFinished()
    {
        if (--mActive != 0 || current != null) return;
        current = this;
        try
        {
            EventDelegate.Execute(onFinished);
            if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
                eventReceiver.SendMessage(callWhenFinished, SendMessageOptions.DontRequireReceiver);
        }
        finally { current = null; }
        eventReceiver = null;
    }
}
