/*
 * Runtime skill used while a role casts. Config times are converted from milliseconds to seconds
 * on load. The skill moves from idle to prepareUse when PrepareUse starts it, to Used when
 * UpdateCD(float) reports a running cooldown, and back to idle once the linked PlayerSkillModel's
 * cooldown ends or performing stops. Realtime timers fire ActionOver after the action time and
 * SingOver after the casting time, and Breaked and reset cancel both. The Can methods decide
 * turning, moving and interruption from the move and break masks.
 */
using UnityEngine;

[InstModel("conf_cli_skill_skill")]
public class SkillModel : PerformanceBaseModel
{
    [ModelField("skill_type")]
    public SkillType skillType;
    [ModelField("group_id")]
    public int groupId;
    [ModelField("group_idx")]
    public int groupIdx;
    [ModelField("mp")]
    public float mp;
    [ModelField("sing_time")]
    public float singTime;
    [ModelField("act_time")]
    public float actTime;
    [ModelField("cd_time")]
    public float cdTime;
    [ModelField("movemask")]
    public int moveMask;
    [ModelField("act_layer")]
    public int actLayer;
    [ModelField("act_break_mask")]
    public int actBreakMask;

    public enum SkillType
    {
        nil,
        player,
        monster,
        touch,
        pet,
    }

    private SkillSelectorModel mExtModel;
    public TextModel extDesc;

    public bool isTouch { get { return skillType == SkillType.touch; } }
    public bool needFightState { get { return skillType != SkillType.touch; } }
    public bool isNormalSkill { get { return groupId == 1; } }
    public bool isSinging { get { return singTime > 0.1f; } }
    public float totalActTime { get { return singTime + actTime; } } 

    /// <summary>
    /// Built and filled from config on the first read; reset clears it so it is rebuilt.
    /// </summary>
    public SkillSelectorModel extModel
    {
        get
        {
            if(mExtModel == null)
            {
                mExtModel = new SkillSelectorModel();
                CfgService.FillSkillSelectorModel(mExtModel, cfgId);
            }
            return mExtModel;
        }
    }
    public PlayerSkillModel playerSkill { get; private set; }
    public bool autoCast { get; private set; }

    public enum SkillState
    {
        // 没有使用技能
        idle,
        // 进入预备使用技能状态,预备状态不能被打断,无状态时间为基本动作时间
        prepareUse,
        // 已经开始使用了(可播放神技动作、可释放技能目标时间或者施法时间已经过去)技能
        Used,
    }
    public SkillState skillState { get; private set; }
    /// <summary>
    /// These state reads run UpdateCD first, so a Used skill whose cooldown has ended reads as
    /// idle.
    /// </summary>
    public bool isIdle { get { UpdateCD(); return skillState == SkillState.idle; } }
    public bool isPrepare { get { UpdateCD(); return skillState == SkillState.prepareUse; } }
    public bool isUsed { get { UpdateCD(); return skillState == SkillState.Used; } }
    /// <summary>
    /// Without a linked PlayerSkillModel, the skill is never in cooldown and never unlocked.
    /// </summary>
    public bool atCDing { get { return playerSkill != null && playerSkill.atCDing; } }
    public bool isUnLock { get { return playerSkill != null && playerSkill.isUnLock; } }
    public bool atSinging { get { UpdateCD(); return isSinging && performing; } }
	public bool atUsing{ get { UpdateCD(); return skillState == SkillState.Used;} } 
    public bool isProtecting
    {
        get
        {
            // True for a casting skill during the first 0.8 seconds after PrepareUse.
            return (isSinging && (Time.unscaledTime - mPrepareUseSkillTime) < cProtectingTotalTime);
        }
    }
    public bool validForManual
    {
        get
        {
            UpdateCD();
            // Also needs at least 1 second since this skill last prepared or was broken.
            var result = !atCDing && (skillState == SkillState.idle || skillState == SkillState.prepareUse) && 
                    (Time.unscaledTime - mPrepareUseSkillTime) >= 1f;
            return result;
        }
    }
    public bool validForSelf
    {
        get
        {
            UpdateCD();
            // Adds a 0.2 second gap since the role last prepared any skill.
            var result = !atCDing && (skillState == SkillState.idle || skillState == SkillState.prepareUse) && 
                    (Time.unscaledTime - mPrepareUseSkillTime) >= 1f &&
                    (Time.unscaledTime - role._lastPrepareUseSkillTime) >= 0.2f;
            return result;
        }
    }

    private void OnDestroy()
    {
        TimerService.RemoveRealtimer(SingOver);
        TimerService.RemoveRealtimer(ActionOver);
    }

    protected override void DoResetModel()
    {
        base.DoResetModel();
        extDesc = null;
        skillType = SkillType.nil;
        groupId = 0;
        groupIdx = 0;
        mp = 0;
        singTime = 0;
        actTime = 0;
        cdTime = 0;
        moveMask = 0;
        actLayer = 0;
        actBreakMask = 0;
        autoCast = false;
        skillState = SkillState.idle;
        playerSkill = null;
        mExtModel = null;
        mPrepareUseSkillTime = 0;

        // Cancelling both timers means a reset model keeps no pending callbacks.
        TimerService.RemoveRealtimer(SingOver);
        TimerService.RemoveRealtimer(ActionOver);
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // 动作时间单位换算
        actTime/= 1000.0f;

        // 动作时间不存在或者太短
        if (actTime <= 0)
        {
            // A missing or zero action time falls back to 0.8 seconds; otherwise 1200 ms becomes
            // 1.2.
            actTime = 0.8f;
        }

        // 施法动作时间单位换算
        singTime/= 1000.0f;

        cdTime /= 1000.0f;
    }

    protected override void DoPerformingChanged() 
    {
        base.DoPerformingChanged();
        // When performing stops, the state returns to idle whatever it was.
        if (!performing)
        {
            skillState = SkillState.idle;
        }
    }


    public override string ToString()
    {
        return nameText + " " + cfgId;
    }

    public override bool CanTurn()
    {
        return performingActionOvered || RoleMoveLayer.LayerInMask(RoleMoveLayer.gTurn, moveMask);
    }

    public override bool CanMove()
    {
        // Movement is allowed once the action is over, once sing plus action time has passed since
        // PrepareUse, or when the move mask allows it.
        return performingActionOvered 
            || (Time.unscaledTime - mPrepareUseSkillTime) >= totalActTime
            || RoleMoveLayer.LayerInMask(RoleMoveLayer.gMove, moveMask);
    }

    public override bool CanMoveWhenPerform()
    {
        return RoleMoveLayer.LayerInMask(RoleMoveLayer.gMove, moveMask);
    }

    public bool CanBreakByMove()
    {
        return performingActionOvered || ((actBreakMask & RoleAbilityLayer.gMoveableMask) != 0);
    }

    public bool CanBreakByHurt()
    {
        // Hurt interrupts only when the 1024 bit of actBreakMask is set, unless the action is
        // already over.
        return performingActionOvered || ((actBreakMask & 1024) != 0);
    }
    /*
     * 技能打断条件
     * 1.当前技能动作完结
       当前技能被打断掩码允许当前释放的技能动作打断(技能动作层级+优先级)
     */
    public bool CanBreakBySkill(SkillModel skill)
    {
        if (skill == null)
            return performingActionOvered;
        // The other skill's actLayer picks a bit of this skill's mask; for example, layer 3 tests
        // the bit with value 8.
        return performingActionOvered || ((actBreakMask & (1 << skill.actLayer)) != 0);
    }

    public bool CanBreakOtherSkill(SkillModel skill)
    {
        if (skill == null)
            return true;
        // Reversed check: this skill breaks the other one when the other's mask allows this
        // skill's layer. With no other skill, it always can.
        return skill.CanBreakBySkill(this);
    }

    public void SetPlayerSkill(PlayerSkillModel value)
    {
        playerSkill = value;
    }

    public void SetAutoCast(bool value)
    {
        autoCast = value;
    }

    const float cProtectingTotalTime = 0.8f;
    private float mPrepareUseSkillTime;

    void ActionOver(Realtimer rt)
    {
		if (!performingActionOvered)
		{
			SetPerformingActionOvered(true);
		}
    }

    public void PrepareUse()
    {
        // Only controlled skills prepare, and a skill already in Used is left alone.
        if (!isCtrlled)
            return;

        if (skillState == SkillState.Used)
            return;

        SetPerforming(true);
        skillState = SkillState.prepareUse;

        mPrepareUseSkillTime = Time.unscaledTime;
        // The role stores the same time so validForSelf can apply its cross-skill gap.
        role._lastPrepareUseSkillTime = mPrepareUseSkillTime;

        var skillTime = totalActTime;
        // 动作时间不存在或者太短
        skillTime = skillTime > 0.1f? skillTime:0.1f;
        TimerService.RemoveRealtimer(ActionOver);
        TimerService.InvokeRealtimer(skillTime, ActionOver);
    }

    public void Used()
    {

    }

    private void UpdateCD()
    {
        switch (skillState)
        {
            case SkillState.idle:
                break;
            case SkillState.Used:
                {
                    // Used falls back to idle once the player skill's cooldown has ended.
                    skillState = atCDing? skillState : SkillState.idle;
                }
                break;
            default:
                break;
        }
    }

    public void UpdateCD(float realCDTime)
    {
        // More than 0.1 seconds of cooldown sets Used; otherwise the state is idle.
        skillState = realCDTime > 0.1f ? SkillState.Used : SkillState.idle;
    }

    /// <summary>
    /// Casting time is divided by adjustTimes. For example, 2 seconds divided by 2 gives 1 second
    /// for the controlled role and 0.8 for others, never below 0.2.
    /// </summary>
    public void Sing(float adjustTimes)
    {
        if (isSinging)
        {
            TimerService.RemoveRealtimer(SingOver);
            if (role.isCtrlled)
                TimerService.InvokeRealtimer(singTime / adjustTimes, SingOver);
            else
            {
                // 主玩家以外要快速计算技能结束
                var singDelt = (singTime / adjustTimes) - 0.2f;
                singDelt = Mathf.Max(0.2f, singDelt);
                TimerService.InvokeRealtimer(singDelt, SingOver);
            }
        }
    }

    public void SingOver(Realtimer rt)
    {
        TimerService.RemoveRealtimer(SingOver);
        // Passes the end of casting to the role's skill action when the role and its actor exist.
        if(role!=null && role.mainActor!=null)
            role.mainActor.skillAction.SkillSingOver(this);
    }

    public void Breaked()
    {
        // Ends the action and cancels both timers, then restarts mPrepareUseSkillTime in every
        // state, so validForManual waits another second.
        ActionOver(null);
        TimerService.RemoveRealtimer(SingOver);
        TimerService.RemoveRealtimer(ActionOver);
        switch (skillState)
        {
            case SkillState.idle:
                {
                    mPrepareUseSkillTime = Time.unscaledTime;
                    break;
                }
            case SkillState.prepareUse:
                {
                    mPrepareUseSkillTime = Time.unscaledTime;
                    break;
                }
            case SkillState.Used:
                {
                    mPrepareUseSkillTime = Time.unscaledTime;
                    break;
                }
        }
    }
}
