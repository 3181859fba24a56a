// Stand-in for the NGUI plug-in: UITweener, the base of the Tween* components. A tween runs in Update
// over the engine's frames, from 'from' to 'to' in 'duration' seconds after 'delay', and runs its
// onFinished list when a one-shot play ends.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut,
        BounceIn,
        BounceOut,
    }

    public enum Style
    {
        Once,
        Loop,
        PingPong,
    }

    public static UITweener current;

    public Method method = Method.Linear;
    public Style style = Style.Once;
    public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));
    public bool ignoreTimeScale = true;
    public float delay = 0f;
    public float duration = 1f;
    public bool steeperCurves = false;
    public int tweenGroup = 0;
    public bool useFixedUpdate = false;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    public GameObject eventReceiver;
    public string callWhenFinished;

    [System.NonSerialized] protected bool mStarted = false;
    [System.NonSerialized] protected float mStartTime = 0f;
    [System.NonSerialized] protected float mDuration = 0f;
    [System.NonSerialized] protected float mAmountPerDelta = 1000f;
    [System.NonSerialized] protected float mFactor = 0f;
    [System.NonSerialized] float mElapsed = 0f;

    public float amountPerDelta
    {
        get
        {
            if (duration == 0f) return 1000f;
            if (mDuration != duration)
            {
                mDuration = duration;
                mAmountPerDelta = Mathf.Abs(1f / duration) * Mathf.Sign(mAmountPerDelta);
            }
            return mAmountPerDelta;
        }
    }

    public float tweenFactor
    {
        get { return mFactor; }
        set { mFactor = Mathf.Clamp01(value); }
    }

    public AnimationOrTween.Direction direction
    {
        get { return amountPerDelta < 0f ? AnimationOrTween.Direction.Reverse : AnimationOrTween.Direction.Forward; }
    }

    protected virtual void Reset()
    {
        if (!mStarted)
        {
            SetStartToCurrentValue();
            SetEndToCurrentValue();
        }
    }

    protected virtual void Start() { DoUpdate(); }

    protected virtual void Update()
    {
        if (!useFixedUpdate) DoUpdate();
    }

    protected virtual void FixedUpdate()
    {
        if (useFixedUpdate) DoUpdate();
    }

    protected void DoUpdate()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (!mStarted)
        {
            // the first update only starts the clock
            mStarted = true;
            mElapsed = 0f;
            mStartTime = delay;
            delta = 0f;
        }
        float before = mElapsed;
        mElapsed += delta;
        if (mElapsed < mStartTime) return;
        float moving = mElapsed - Mathf.Max(before, mStartTime);

        mFactor = duration == 0f ? (amountPerDelta < 0f ? -1f : 2f) : mFactor + amountPerDelta * moving;
        bool finished = false;
        switch (style)
        {
            case Style.Loop:
                mFactor = Repeat01(mFactor);
                break;
            case Style.PingPong:
                // bounce off either end: the direction flips each time
                while (mFactor > 1f || mFactor < 0f)
                {
                    mFactor = mFactor > 1f ? 2f - mFactor : -mFactor;
                    mAmountPerDelta = -mAmountPerDelta;
                }
                break;
            default:
                finished = mFactor >= 1f && amountPerDelta > 0f || mFactor <= 0f && amountPerDelta < 0f;
                mFactor = Mathf.Clamp01(mFactor);
                break;
        }

        Sample(mFactor, finished);
        if (finished) OnFinishedPlaying();
    }

    static float Repeat01(float f)
    {
        f -= Mathf.Floor(f);
        return f;
    }

    void OnFinishedPlaying()
    {
        enabled = false;
        // Callbacks are skipped only while this tween is itself current; NGUI runs them only when
        // no tween at all is current, so a finish inside another tween's callbacks runs its list
        // here but not there.
        if (current == this) return;
        UITweener before = current;
        current = this;
        try
        {
            EventDelegate.Execute(onFinished);
            if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
                eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
        }
        finally { current = before; }
    }

    public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }
    public void SetOnFinished(EventDelegate del) { EventDelegate.Set(onFinished, del); }
    public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }
    public void AddOnFinished(EventDelegate del) { EventDelegate.Add(onFinished, del); }
    public void RemoveOnFinished(EventDelegate del)
    {
        if (onFinished != null) onFinished.Remove(del);
    }

    protected virtual void OnDisable() { mStarted = false; }

    public void Finish()
    {
        if (!enabled) return;
        Sample(mAmountPerDelta > 0f ? 1f : 0f, true);
        enabled = false;
    }

    public void Sample(float factor, bool isFinished)
    {
        // NGUI does not apply the easing twice for steeperCurves: it squares the EaseIn value and
        // reshapes EaseOut and EaseInOut. Steep curves therefore bend differently here.
        float val = Ease(method, Mathf.Clamp01(factor));
        // steeper curves apply the easing a second time
        if (steeperCurves && method != Method.Linear) val = Ease(method, val);
        OnUpdate(animationCurve != null ? animationCurve.Evaluate(val) : val, isFinished);
    }

    static float Ease(Method m, float t)
    {
        switch (m)
        {
            case Method.EaseIn: return 1f - Mathf.Cos(t * Mathf.PI * 0.5f);
            case Method.EaseOut: return Mathf.Sin(t * Mathf.PI * 0.5f);
            // EaseInOut here is a half cosine; NGUI uses t minus sin(2πt)/2π, a different S-curve
            // with the same end points.
            case Method.EaseInOut: return 0.5f - 0.5f * Mathf.Cos(t * Mathf.PI);
            // BounceIn and BounceOut are swapped relative to NGUI. There, BounceIn feeds t
            // straight to the bounce function and BounceOut mirrors it.
            case Method.BounceIn: return 1f - BounceOut(1f - t);
            case Method.BounceOut: return BounceOut(t);
            default: return t;
        }
    }

    // A ball dropped at t = 0 lands at 1 and bounces three times, smaller each time.
    static float BounceOut(float t)
    {
        const float k = 7.5625f;
        const float d = 2.75f;
        if (t < 1f / d) return k * t * t;
        if (t < 2f / d) { t -= 1.5f / d; return k * t * t + 0.75f; }
        if (t < 2.5f / d) { t -= 2.25f / d; return k * t * t + 0.9375f; }
        t -= 2.625f / d;
        return k * t * t + 0.984375f;
    }

    public void Play() { Play(true); }

    public void PlayForward() { Play(true); }

    public void PlayReverse() { Play(false); }

    public virtual void Play(bool forward)
    {
        mAmountPerDelta = Mathf.Abs(amountPerDelta);
        if (!forward) mAmountPerDelta = -mAmountPerDelta;
        if (!enabled)
        {
            enabled = true;
            mStarted = false;
        }
        DoUpdate();
    }

    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = amountPerDelta < 0f ? 1f : 0f;
        Sample(mFactor, false);
    }

    public void Toggle()
    {
        if (mFactor > 0f) mAmountPerDelta = -amountPerDelta;
        else mAmountPerDelta = Mathf.Abs(amountPerDelta);
        enabled = true;
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    public static T Begin<T>(GameObject go, float duration) where T : UITweener { return Begin<T>(go, duration, 0f); }

    public static T Begin<T>(GameObject go, float duration, float delay) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp != null && comp.tweenGroup != 0)
        {
            comp = null;
            foreach (T c in go.GetComponents<T>())
                if (c != null && c.tweenGroup == 0) { comp = c; break; }
        }
        if (comp == null) comp = go.AddComponent<T>();
        comp.mStarted = false;
        comp.mFactor = 0f;
        comp.duration = duration;
        comp.mDuration = duration;
        comp.delay = delay;
        comp.mAmountPerDelta = duration > 0f ? Mathf.Abs(1f / duration) : 1000f;
        comp.style = Style.Once;
        comp.animationCurve = new AnimationCurve(new Keyframe(0f, 0f, 1f, 1f), new Keyframe(1f, 1f, 1f, 1f));
        comp.eventReceiver = null;
        comp.callWhenFinished = null;
        comp.onFinished.Clear();
        comp.enabled = true;
        return comp;
    }

    public virtual void SetStartToCurrentValue() { }

    public virtual void SetEndToCurrentValue() { }
}
