// Stand-in for the NGUI plug-in: ActiveAnimation, which plays a legacy Animation clip forward or back
// and runs onFinished when it stops (the engine stand-in decides when a clip has stopped).
using System.Collections.Generic;
using AnimationOrTween;
using UnityEngine;

public class ActiveAnimation : MonoBehaviour
{
    public static ActiveAnimation current;

    public List<EventDelegate> onFinished = new List<EventDelegate>();
    [HideInInspector] public GameObject eventReceiver;
    [HideInInspector] public string callWhenFinished;

    [System.NonSerialized] Animation mAnim;
    [System.NonSerialized] Direction mLastDirection = Direction.Toggle;
    [System.NonSerialized] Direction mDisableDirection = Direction.Toggle;
    [System.NonSerialized] bool mNotify = false;

    public bool isPlaying
    {
        get { return mAnim != null && mAnim.isPlaying; }
    }

    public void Finish()
    {
        if (mAnim != null) mAnim.Stop();
    }

    public void Reset()
    {
        if (mAnim == null) return;
        foreach (AnimationState state in mAnim)
        {
            if (mLastDirection == Direction.Reverse) state.time = state.length;
            else if (mLastDirection == Direction.Forward) state.time = 0f;
        }
    }

    void Start()
    {
        if (eventReceiver != null && EventDelegate.IsValid(onFinished))
        {
            eventReceiver = null;
            callWhenFinished = null;
        }
    }

    void Update()
    {
        // NGUI's ActiveAnimation steps each playing state's time itself by unscaled real time,
        // clamps it at the clip ends and samples the animation every frame; this stub leaves the
        // clip to the Animation and only waits for isPlaying to turn false.
        if (mAnim == null || isPlaying) return;
        enabled = false;
        if (!mNotify) return;
        mNotify = false;
        if (current != null) return;
        current = this;
        try
        {
            EventDelegate.Execute(onFinished);
            if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
                eventReceiver.SendMessage(callWhenFinished, SendMessageOptions.DontRequireReceiver);
        }
        finally { current = null; }
        if (mDisableDirection != Direction.Toggle && mLastDirection == mDisableDirection)
            NGUITools.SetActive(gameObject, false);
    }

    void Play(string clipName, Direction playDirection)
    {
        if (mAnim == null) return;
        enabled = true;
        if (playDirection == Direction.Toggle) playDirection = mLastDirection != Direction.Forward ? Direction.Forward : Direction.Reverse;
        if (string.IsNullOrEmpty(clipName))
        {
            if (!mAnim.isPlaying) mAnim.Play();
        }
        else if (!mAnim.IsPlaying(clipName)) mAnim.Play(clipName);

        foreach (AnimationState state in mAnim)
        {
            if (string.IsNullOrEmpty(clipName) || state.name == clipName)
            {
                float speed = Mathf.Abs(state.speed);
                state.speed = speed * (int)playDirection;
                if (playDirection == Direction.Reverse && state.time == 0f) state.time = state.length;
                else if (playDirection == Direction.Forward && state.time == state.length) state.time = 0f;
            }
        }
        mLastDirection = playDirection;
        mNotify = true;
    }

    public static ActiveAnimation Play(Animation anim, string clipName, Direction playDirection, EnableCondition enableBeforePlay, DisableCondition disableCondition)
    {
        if (!NGUITools.GetActive(anim.gameObject))
        {
            if (enableBeforePlay != EnableCondition.EnableThenPlay) return null;
            NGUITools.SetActive(anim.gameObject, true);
        }
        ActiveAnimation aa = anim.GetComponent<ActiveAnimation>();
        if (aa == null) aa = anim.gameObject.AddComponent<ActiveAnimation>();
        aa.mAnim = anim;
        aa.mDisableDirection = (Direction)(int)disableCondition;
        aa.onFinished.Clear();
        aa.Play(clipName, playDirection);
        return aa;
    }

    public static ActiveAnimation Play(Animation anim, string clipName, Direction playDirection)
    {
        return Play(anim, clipName, playDirection, EnableCondition.DoNothing, DisableCondition.DoNotDisable);
    }

    public static ActiveAnimation Play(Animation anim, Direction playDirection)
    {
        return Play(anim, null, playDirection, EnableCondition.DoNothing, DisableCondition.DoNotDisable);
    }
}
