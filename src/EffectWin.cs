/*
 * Plays full-screen effects one at a time from a queue of config ids. ShowEffect either queues an
 * id or plays it at once. Each effect that plays schedules PlayNextEffectReally by name after its
 * play time; that call clears the current effect and pulls the next queued id that matches an
 * entry in effects.
 */
using UnityEngine;
using System.Collections.Generic;

public class EffectWin : WindowModel
{
    public List<FullScreenEffectView> effects;
    private Queue<int> mEffectQueue = new Queue<int>();
    public float defTime = 3;
    FullScreenEffectView mCurrEffect;

    protected override void OnEnable()
    {
        base.OnEnable();
        PlayNextEffect();
    }

    /// <summary>
    /// 播放下个效果
    /// </summary>
    void PlayNextEffect()
    {
        if (mCurrEffect == null)
        {
            PlayNextEffectReally();
        }
    }

    /// <summary>
    /// 播放下个效果
    /// </summary>
    void PlayNextEffectReally()
    {
        mCurrEffect = null;
        // While the window is inactive nothing is dequeued, and mCurrEffect stays null so a later
        // enable can start the queue again.
        bool res = effects == null || mEffectQueue.Count == 0 || !isActiveAndEnabled;
        if (res) return;

        while (mEffectQueue.Count > 0)
        {
            int cfgId = mEffectQueue.Dequeue();
            if (PlayEffect(cfgId)) break;
        }
    }

    bool PlayEffect(int effectId)
    {        
        if (effects == null) return false;
        mCurrEffect = effects.Find(x => x.cfgId == effectId);

        if (null != mCurrEffect)
        {
            mCurrEffect.SetState(true);
            float time = mCurrEffect.playTime;
            // An effect that reports no play time falls back to defTime, so 0 becomes 3 seconds.
            if (time < 0.01f) time = defTime;
            Invoke("PlayNextEffectReally", time);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 播放全屏动效
    /// imm，是否立刻播放
    /// </summary>
    public void ShowEffect(int id, bool imm)
    {        
        if (effects == null) return;

        if (imm)
        {
            if (effects.Exists(x => x.cfgId == id)) CancelInvoke("PlayNextEffectReally");
            PlayEffect(id);
        }
        else
        {
            mEffectQueue.Enqueue(id);
            PlayNextEffect();
        }
    }
}
