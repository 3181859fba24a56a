/*
 * Drives a legacy Animation component for one body: it resolves clip names through a replacement
 * map and a prefix, falls back to a default clip, tracks the current and previous clip, and scales
 * run clips to movement speed and body scale. DoDatumChanged caches the walk and run states from
 * the body prefab and hooks the pool's reuse and recycle events. Stand, Move, UsePerformance and
 * UseAction all play through UseActionInner. UseActionInner refuses while the ext-action flag is
 * set. PlayExtAction plays a clip directly and sets that flag. Move, UsePerformance, UseAction,
 * SetActionPrefix and CompleteExtAction clear the flag first; Stand does not.
 */
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

using System.Collections.Generic;

public sealed class AnimAction : AnimBaseModel
{
    /// <summary>
    /// Read only by ChangeSpeed, through isMoving, to decide whether the current clip also gets the
    /// run speed; it must be assigned before ChangeSpeed is called.
    /// </summary>
    public AnimState animState;

    // 原地站立时，如果此变量有大于等于0.01的值，则用此变量覆盖显示动作的混合时间
    public float extBlend;

    /// <summary>
    /// Filled by InitAnimState from the clip names on the body prefab; Move picks the f-prefixed
    /// states while body.isFighting. Any of them is null if the Animation lacks that clip.
    /// </summary>
    private AnimationState mWalk;

    private AnimationState mfWalk;

    private AnimationState mRun;

    private AnimationState mfRun;

    /// <summary>
    /// 上一个动作名字
    /// </summary>
    private string mLastActionName;
    public string lastActionName
    {
        get
        {
            return mLastActionName;
        }
    }

    /// <summary>
    /// 当前的动作名字
    /// </summary>
    private string mCurrActionName;
    public string currActionName
    {
        get
        {
            return mCurrActionName;
        }
    }

    /// <summary>
    /// 当前的动作状态
    /// </summary>
    private AnimationState mCurrActionState;
    public AnimationState currAnimState
    {
        get
        {
            return mCurrActionState;
        }
    }

    /// <summary>
    /// 当前的动作是否循环
    /// </summary>
    public bool currAnimIsLoop
    {
        get
        {
            return mCurrActionState != null && 
                (mCurrActionState.wrapMode == WrapMode.Loop || mCurrActionState.wrapMode == WrapMode.PingPong);
        }
    }

    /// <summary>
    /// 当前的技能动作动画
    /// </summary>
    private AnimationState mCurrSkillAnimState;

    /// <summary>
    /// Speeds set by ChangeSpeed; with the defaults 5 and 2 the middle factors of the speed
    /// formulas equal 1.
    /// </summary>
    private float mRunSpeed = 5;

    private float mWalkSpeed = 2;

    /// <summary>
    /// Extra multiplier from ChangeAdjustSpeedTimes, applied last in the run and walk speed
    /// formulas.
    /// </summary>
    private float mAdjustSpeed = 1;

    /// <summary>
    /// 当前的身体预设
    /// </summary>
    private BodyPrefab mBodyPrefab;

    /// <summary>
    /// 身体的配置
    /// </summary>
    private ModelCfgModel mBodyCfg;

    /// <summary>
    /// 动作替代列表
    /// </summary>
    private Dictionary<string, string> mReplaceActs;

    /// <summary>
    /// 动作前缀
    /// </summary>
    private string mActionPrefix;

    /// <summary>
    /// 播放扩展动作
    /// </summary>
    private bool mExtAction;

    /// <summary>
    /// 原始动作
    /// </summary>
    private string mOrginAct;

    /// <summary>
    /// Fallback clips that Stand, Move and UsePerformance hand to GetAnimState; OnReuseEvt also
    /// checks for gDefaultStand.
    /// </summary>
    private const string gDefaultStand = "idle_0";
    private const string gDefaultRun = "run";
    private const string gDefaultPerform = "nskill_0";

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        if (datum == null)
        {
            return;
        }

        if (body != null && body.bodyPrefab != null)
        {
            // Removing before adding leaves exactly one subscription of each handler, even when
            // the datum changes several times on the same pooled instance.
            body.resInst.onReuseEvts -= OnReuseEvt;
            body.resInst.onRecyleEvts -= OnRecycleEvt;
            body.resInst.onReuseEvts += OnReuseEvt;
            body.resInst.onRecyleEvts += OnRecycleEvt;
        }

        if (body != null && body.bodyPrefab != null)
        {
            mBodyPrefab = body.bodyPrefab;
            mBodyCfg = body.bodyPrefab.cfg;

            InitAnimState();
        }

        // Run now as well as on later pool reuse, so a freshly assigned body gets its Animation
        // enabled straight away.
        OnReuseEvt();
    }

    private void OnReuseEvt()
    {
        // The Animation is enabled only if it holds the default idle clip; otherwise its enabled
        // state is left untouched.
        AnimationState first = anim[gDefaultStand];

        if (first == null)
        {
            return;
        }

        anim.enabled = true;
    }

    private void OnRecycleEvt()
    {
        // Clears every piece of tracking, the ext-action flag included, so a reused body neither
        // resumes nor compares against clip names from its previous use.
        mExtAction = false;

        mLastActionName = null;

        mCurrActionName = null;

        mCurrActionState = null;

        mOrginAct = null;

        mCurrSkillAnimState = null;
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // Replays the tracked clip on re-enable so the Animation again shows the clip that the
        // tracked name reports.
        if (anim != null && !string.IsNullOrEmpty(mCurrActionName))
        {
            AnimationState animState = anim[mCurrActionName];
            if (animState != null)
            {
                anim.Play(mCurrActionName, PlayMode.StopSameLayer);
            }
        }
    }

    /// <summary>
    /// 初始数据状态
    /// </summary>
    private void InitAnimState()
    {
        mWalk = anim[mBodyPrefab.walkAct];
        mRun = anim[mBodyPrefab.runAct];
        mfWalk = anim[mBodyPrefab.fwalkAct];
        mfRun = anim[mBodyPrefab.frunAct];

        // The cached states belong to a new prefab, so clip names tracked for the old one are
        // dropped.
        mLastActionName = null;

        mCurrActionName = null;

        mCurrActionState = null;

        mOrginAct = null;
    }

    /// <summary>
    /// 更新跑步的速度
    /// </summary>
    private void UpdateRunSpeed(AnimationState animS)
    {
        if (animS == null)
        {
            return;
        }

        if (mBodyCfg == null)
        {
            return;
        }

        // Clip speed rises with mRunSpeed and falls with the configured run speed and the body's x
        // scale; e.g. cfg runSpeed 5, mRunSpeed 10, lossyScale.x 2 and adjust 1 give 1 * 2 * 0.5 *
        // 1 = 1.
        animS.speed = 5 / mBodyCfg.runSpeed * (mRunSpeed / 5) * (1 / body.transform.lossyScale.x) * mAdjustSpeed;
    }

    /// <summary>
    /// 更新散步的速度
    /// </summary>
    private void UpdateWalkSpeed(AnimationState animS)
    {
        if (animS == null)
        {
            return;
        }

        if (mBodyCfg == null)
        {
            return;
        }

        // Same shape as the run formula around a base of 2; e.g. cfg walkSpeed 2, mWalkSpeed 4 and
        // scale 1 give speed 2.
        animS.speed = 2 / mBodyCfg.walkSpeed * (mWalkSpeed / 2) * (1 / body.transform.lossyScale.x) * mAdjustSpeed;
    }

    /// <summary>
    /// 设置当前的技能动作
    /// </summary>
    /// <param name="animS"></param>
    /// <param name="speed"></param>
    private void SetCurrSkillAct(AnimationState animS, float speed)
    {
        // UsePerformance passes the state that was just started, so the skill speed lands on that
        // clip.
        mCurrSkillAnimState = animS;

        if (mCurrSkillAnimState != null)
        {
            mCurrSkillAnimState.speed = speed;
        }
    }

    /// <summary>
    /// 获取一个动作的替换动作
    /// </summary>
    private string GetReplaceAct(string origin)
    {
        // Only one level of lookup: a replacement is not itself replaced again.
        if (mReplaceActs == null || mReplaceActs.Count == 0)
        {
            return origin;
        }

        string replace = null;

        if (mReplaceActs.TryGetValue(origin, out replace))
        {
            return replace;
        }

        return origin;
    }

    /// <summary>
    /// 获取一个动作的动画状态
    /// </summary>
    private AnimationState GetAnimState(string act, string defAct)
    {
        AnimationState animS = null;

        if (anim == null)
        {
            return animS;
        }

        // 替换动作
        act = GetReplaceAct(act);

        // The prefix goes on after replacement, so replacement keys are unprefixed names; e.g.
        // prefix m_ with run mapped to dash resolves run to m_dash.
        if (!string.IsNullOrEmpty(mActionPrefix))
        {
            act = mActionPrefix + act;
        }

        // Set once defAct has been used, so the second fallback below does not try it again.
        var defaultAct = false;

        // 寻找传入的动作
        if (string.IsNullOrEmpty(act))
        {
            if (string.IsNullOrEmpty(defAct))
            {
                return null;
            }

            // 找不到，就用默认的
            act = GetReplaceAct(defAct);

            if (!string.IsNullOrEmpty(mActionPrefix))
            {
                act = mActionPrefix + act;
            }

            if (string.IsNullOrEmpty(act))
            {
                return null;
            }

            defaultAct = true;
        }

        // animS stays null when no clip of the resolved name exists, which triggers the fallback
        // to defAct.
        if (anim != null)
        {
            animS = anim[act];
        }

        // 如果是使用不存在的动作，就选默认动作
        if (animS == null && !defaultAct)
        {
            if (string.IsNullOrEmpty(defAct))
            {
                return null;
            }

            // 找不到，就用默认的
            act = GetReplaceAct(defAct);

            if (!string.IsNullOrEmpty(mActionPrefix))
            {
                act = mActionPrefix + act;
            }

            if (string.IsNullOrEmpty(act))
            {
                return null;
            }

            if (anim != null)
            {
                animS = anim[act];
            }
        }

        return animS;
    }

    /// <summary>
    /// 使用给定动作
    /// </summary>
    private bool UseActionInner(string act, float fadeLen, string defAct = null)
    {
        // A false result tells callers such as UsePerformance that nothing was started.
        if (!this.enabled)
        {
            return false;
        }

        if (mExtAction)
        {
            return false;
        }

        // The request is kept before replacement and prefix, so SetActionPrefix can resolve it
        // again; it is stored even when the lookup below fails.
        mOrginAct = act;

        AnimationState s = GetAnimState(act, defAct);

        if (s == null)
        {
            return false;
        }

        // From here act is the resolved clip name, so comparisons with mCurrActionName use
        // resolved names.
        act = s.name;

        // A fade is used only for a request of at least 0.01 s on a clip longer than 0.3 s;
        // shorter clips switch hard.
        bool fade = fadeLen >= 0.01f && s.length > 0.3f;

        if (string.Equals(mCurrActionName, act))
        {
            // Replaying the same clip restarts it immediately through the queue; afterwards last
            // and current name are equal.
            mLastActionName = mCurrActionName;

            if (fade)
            {
                mCurrActionState = anim.CrossFadeQueued(act, fadeLen, QueueMode.PlayNow, PlayMode.StopSameLayer);
            }
            else
            {
                mCurrActionState = anim.PlayQueued(act, QueueMode.PlayNow, PlayMode.StopSameLayer);
            }
        }
        else
        {
            // The previous-last clip is stopped when it still differs from the current one, or
            // when the current clip is over 90% through; e.g. last idle, current run, new attack
            // stops idle.
            bool stopLastAction = !string.Equals(mLastActionName, mCurrActionName) ||
                (mCurrActionState != null && mCurrActionState.normalizedTime > 0.9f);
            if (stopLastAction)
            {
                anim.Stop(mLastActionName);
            }

            mLastActionName = mCurrActionName;

            mCurrActionName = act;
            mCurrActionState = s;

            // With no previous clip, such as the first action after a reset or recycle, the clip
            // is played without a cross-fade.
            if (!string.IsNullOrEmpty(mLastActionName) && fade)
            {
                anim.CrossFade(act, fadeLen, PlayMode.StopSameLayer);
            }
            else
            {
                anim.Play(act, PlayMode.StopSameLayer);
            }
        }

        return true;
    }

    /// <summary>
    /// 改变移动速度
    /// </summary>
    public void ChangeSpeed(float rs, float ws)
    {
        // Walk clips are not re-timed here; only the run states and, while moving, the current
        // state get the run formula.
        mRunSpeed = rs;

        mWalkSpeed = ws;

        UpdateRunSpeed(mRun);
        UpdateRunSpeed(mfRun);
        if (animState.isMoving && mCurrActionState != null)
        {
            UpdateRunSpeed(mCurrActionState);
        }
    }

    /// <summary>
    /// 调整动画速度的倍率
    /// </summary>
    public void ChangeAdjustSpeedTimes(float value)
    {
        mAdjustSpeed = value;

        // Only the cached run states change now; other states get the new multiplier on their next
        // UpdateRunSpeed.
        UpdateRunSpeed(mRun);

        UpdateRunSpeed(mfRun);
    }

    /// <summary>
    /// 站立
    /// </summary>
    public bool Stand(string act, float fadeLen)
    {
        // A pending extBlend over 0.01 replaces the caller's fade once and is then used up.
        fadeLen = extBlend > 0.01f ? extBlend : fadeLen;

        extBlend = 0;

        return UseActionInner(act, fadeLen, gDefaultStand);
    }

    /// <summary>
    /// 移动
    /// </summary>
    public void Move(float fadeLen, bool run, bool smooth)
    {
        // Clearing the flag first lets a move interrupt a clip started by PlayExtAction.
        UseExtAction(false);

        var animS = run ? (body.isFighting ? mfRun : mRun) : (body.isFighting ? mfWalk : mWalk);

        if (animS != null)
        {
            if (smooth)
            {
                // Copying the normalized time keeps the gait phase; e.g. a walk 0.4 through its
                // cycle hands 0.4 to the run.
                float normalTime = mCurrActionState != null ? mCurrActionState.normalizedTime : 0;
                animS.normalizedTime = normalTime;
            }

            fadeLen = extBlend > 0.01f ? extBlend : fadeLen;

            extBlend = 0;

            // The run formula is applied to walk states too.
            UpdateRunSpeed(animS);

            // The state's name passes through replacement and prefix again inside GetAnimState,
            // with run as the fallback.
            UseActionInner(animS.name, fadeLen, gDefaultRun);
        }
    }

    /// <summary>
    /// 使用技能动作
    /// </summary>
    public bool UsePerformance(string actName, float fadeLen, float speed)
    {
        UseExtAction(false);

        if (this.UseActionInner(actName, fadeLen, gDefaultPerform))
        {
            // mCurrActionState now holds the state UseActionInner played, so the speed goes to the
            // skill clip.
            SetCurrSkillAct(mCurrActionState, speed);
            return true;
        }

        return false;
    }

    /// <summary>
    /// 使用动作
    /// </summary>
    public bool UseAction(string actName, float fadeLen)
    {
        UseExtAction(false);
        // No default clip is given, so an unknown name returns false and the current clip keeps
        // playing.
        return this.UseActionInner(actName, fadeLen);
    }

    /// <summary>
    /// 播放扩展动作
    /// </summary>
    public void UseExtAction(bool value)
    {
        mExtAction = value;
    }

    /// <summary>
    /// 强制播放动作
    /// </summary>
    public void PlayExtAction(string actName, float blend, bool defAct)
    {
        if (anim == null)
        {
            return;
        }

        // The raw name is used, without replacement or prefix, and the clip plays whatever the
        // ext-action flag says.
        AnimationState animS = anim[actName];

        if (animS == null)
        {
            return;
        }

        bool fade = blend > 0.001f;
        if (fade)
        {
            anim.CrossFade(actName, blend, PlayMode.StopSameLayer);
        }
        else
        {
            // A hard switch stops every clip, not only those on the same layer.
            anim.Stop();
            anim.Play(actName, PlayMode.StopSameLayer);
        }

        // Resets any speed left on this state by earlier run or skill scaling.
        animS.speed = 1;

        if (defAct)
        {
            // The default action comes back after 80 percent of the clip's length.
            Invoke("CompleteExtAction", animS.length * 0.8f);
        }

        // Names are updated by hand; mCurrActionState still refers to the state that played
        // before.
        mLastActionName = mCurrActionName;

        mCurrActionName = actName;

        // From here UseActionInner refuses until the flag is cleared.
        UseExtAction(true);
    }

    private void CompleteExtAction()
    {
        UseExtAction(false);

        // Plays idle at 0.2 s with no fallback; replacement and prefix still apply.
        UseActionInner(gDefaultStand, 0.2f);
    }

    /// <summary>
    /// 添加动作替换
    /// </summary>
    public void AddReplaceAction(string origin, string replace)
    {
        if (mReplaceActs == null)
        {
            mReplaceActs = new Dictionary<string, string>();
        }

        // Dictionary.Add throws on a duplicate origin, so remove a mapping before changing it.
        mReplaceActs.Add(origin, replace);
    }

    /// <summary>
    /// 移除动作替换
    /// </summary>
    public void RemoveReplaceAction(string origin)
    {
        if (mReplaceActs == null)
        {
            return;
        }

        mReplaceActs.Remove(origin);
    }

    /// <summary>
    /// 设置动作前缀
    /// </summary>
    public void SetActionPrefix(string value)
    {
        // An unchanged prefix does nothing; otherwise the last requested action is replayed under
        // the new prefix at once (fade 0), or idle if none was requested.
        if (string.Equals(mActionPrefix, value))
        {
            return;
        }

        UseExtAction(false);

        mActionPrefix = value;

        UseActionInner(mOrginAct ?? gDefaultStand, 0, gDefaultStand);
    }

    /// <summary>
    /// 重置动画
    /// </summary>
    public void _ResetAction()
    {
        // Unlike OnRecycleEvt, this leaves the ext-action flag untouched.
        mLastActionName = null;

        mCurrActionName = null;
        mCurrActionState = null;

        mCurrSkillAnimState = null;

        mOrginAct = null;
    }
}
