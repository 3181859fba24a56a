/*
 * Shows a casting bar while the controlled actor sings a skill. It follows ZoneService's
 * controlled actor and moves its use and break subscriptions when that actor changes. A use event
 * stores the skill as datum and sets endTime to now plus singTime, while a break event sets
 * endTime to now. Update works out elapsed time from endTime and fills the bar. UpdateState hides
 * the whole object once time runs out, which also stops Update.
 */
using System;
using UnityEngine;

public class MainWin_SkillSing : UIViewModelBase
{
    public UITable table;
    public ProgressView mLoadingPro;
    public UISprite mLoadingProgress;
    public UISprite mLoadingIcon;
    public LabelModel mSkillNameLab;
    SkillModel skill;
    DateTime endTime;

    ActorModel mLastCtrlled;
    /// <summary>
    /// Removing the handlers before adding them keeps one subscription per handler, even if this
    /// runs twice for the same actor.
    /// </summary>
    void OnCtrlledActorChanged()
    {
        if (mLastCtrlled != null)
        {
            mLastCtrlled.skillAction.onUseSkillEvts -= onUsedEvts;
            mLastCtrlled.skillAction.onBreakSkillEvts -= onBreakedEvts;
        }
        mLastCtrlled = ZoneService.ctrlledActor;
        if (mLastCtrlled != null)
        {
            mLastCtrlled.skillAction.onUseSkillEvts -= onUsedEvts;
            mLastCtrlled.skillAction.onBreakSkillEvts -= onBreakedEvts;
            mLastCtrlled.skillAction.onUseSkillEvts += onUsedEvts;
            mLastCtrlled.skillAction.onBreakSkillEvts += onBreakedEvts;
        }
    }
    protected override void Awake()
    {
        base.Awake();
        // Hooks the current actor before any change event arrives; the bar then starts hidden.
        OnCtrlledActorChanged();
        ZoneService.onCtrlledActorChangedEvts += OnCtrlledActorChanged;
        UpdateState(false);
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        // Unsubscribes from the actor that is controlled at destroy time.
        if (ZoneService.ctrlledActor != null)
        {
            ZoneService.ctrlledActor.skillAction.onUseSkillEvts -= onUsedEvts;
            ZoneService.ctrlledActor.skillAction.onBreakSkillEvts -= onBreakedEvts;
        }
        ZoneService.onCtrlledActorChangedEvts -= OnCtrlledActorChanged;
    }

    public float mTimer = 0.01f;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // The bar is reset to 0 and shown only for a singing skill; any other datum hides it.
        skill = datumAs<SkillModel>();

        if (skill != null && skill.isSinging)
        {
            // When extDesc is set, it replaces the skill name.
            if (skill.extDesc != null)
            {
                SetLabelData(mSkillNameLab, skill.extDesc);
            }
            else
            {
                SetLabelData(mSkillNameLab, skill.nameText);
            }
            SetSprite(mLoadingIcon, skill.icon);
            SetProgressValue(mLoadingPro, 0, skill.singTime);
            SetSpriteFillAmount(mLoadingProgress, 0);
            UpdateState(true);
        }
        else
        {
            UpdateState(false);
        }
    }

    //打断施法
    public void BreakSinging()
    {
        UpdateState(false);
        // Setting endTime to now makes the next Update find no time left, so the bar stays hidden.
        endTime = TimerService.Now;
    }

    void Update()
    {
        // e.g. a singTime of 2 with 0.5 seconds left gives progress 1.5 of 2 and a fill of 0.75.
        var leftSeconds = (float)(endTime - TimerService.Now).TotalSeconds;
        if (leftSeconds > 0)
        {
            if (mLoadingPro != null)
            {
                mLoadingPro.SetValue(skill.singTime - leftSeconds, skill.singTime, false, false);
            }
            // The singTime check avoids dividing by zero.
            if (mLoadingProgress != null && skill.singTime > 0)
            {
                mLoadingProgress.fillAmount = (skill.singTime - leftSeconds) / skill.singTime;
            }
            UpdateState(true);
        }
        else
        {
            UpdateState(false);
        }
    }

    void onUsedEvts(SkillModel skill)
    {
        datum = skill;
        if (skill != null && skill.isSinging)
        {
            // Only singing skills get an end time; any other skill hides the bar at once.
            endTime = TimerService.Now.AddSeconds(skill.singTime);
        }
        UpdateState(skill != null && skill.isSinging);
    }

    void onBreakedEvts(SkillModel skill)
    {
        datum = skill;
        BreakSinging();
    }

    //按情况更新状态
    void UpdateState(bool value)
    {
        // The active state also gates Update, since Unity calls Update only on active objects. The
        // table is repositioned so that neighbouring rows fill or open the gap.
        gameObject.SetActive(value);
        if (table != null)
            table.repositionNow = true;
    }
}
