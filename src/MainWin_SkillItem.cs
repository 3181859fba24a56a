/*
 * Drives one skill button. DoUpdateView loads the slot's PlayerSkillModel, either the normal skill
 * or the assembled skill at memId, and sets the lock, mask, level and cooldown visuals. It also
 * enables the component only while cooldown time remains. Update then animates the countdown each
 * frame, switches itself off when cooldown ends, and calls SetBtnState, which recomputes usability
 * from the model and SkillService. OnPress turns touches into a held basic attack or a skill
 * release through AssistService. The pressed flag lets ResetBtn end a held basic attack, and
 * SkillService change events refresh only the slot whose fitPos matches.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 技能按钮:需要外部来开启与关闭Update
/// </summary>
public class MainWin_SkillItem : UIViewModelBase
{
	//技能按钮
	public UISprite skillIcon;
	//技能按钮遮罩
	public UISprite skillMask;
	//技能按钮上冷却时间标签
	public LabelModel skillCDTimeLab;
	//锁
	public UISprite skillLock;
    //技能升级标签
    public LabelModel openLvLab;
    //是否是普通技能按钮(设置技能状态为显示,和隐藏回调会用到)
    public bool isNormalSkill;

    PlayerSkillModel playerSkillModel;
    //结束时间
    System.DateTime endTime;
    UIButtonScale mBtnScale;

    /// <summary>
    /// Cleared in DoEnable and set at the end of each Update, so the cooldown-over effect plays
    /// only if an earlier Update has run since enable, meaning the countdown was seen ending rather
    /// than already over.
    /// </summary>
    bool isCanShowCDOverEffect;
    bool effectPaused;

    /// <summary>
    /// True only when a model is loaded, SkillService allows this kind of skill (basic or not), the
    /// skill is unlocked and it is not cooling down. With no model it is false.
    /// </summary>
    bool valid
    {
        get
        {
            bool skillCanUse = false;
            bool atCDing = false;
            bool isUnLock = false;
            if (playerSkillModel != null)
            {
                atCDing = playerSkillModel.atCDing;
                isUnLock = playerSkillModel.isUnLock;
                if (playerSkillModel.isNormalSkill)
                    skillCanUse = Singleton<SkillService>.instance.canUseBasicSkill;
                else
                    skillCanUse = Singleton<SkillService>.instance.canUseSkill;
            }
            return skillCanUse && !atCDing && isUnLock;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        // May be null; SetBtnState checks before toggling it.
        mBtnScale = gameObject.GetComponent<UIButtonScale>();
        if (mDiEffect != null)
        {
            mDiEffect.OnEffectAddedEndEvt += OnDiEffectAddedEndEvt;
        }
        if (mQuanEffect != null)
        {
            mQuanEffect.OnEffectAddedEndEvt += OnQuanEffectAddedEndEvt;
        }
        SkillService.OnOneActiveSkillChange += skillChange;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (mDiEffect != null)
        {
            mDiEffect.OnEffectAddedEndEvt -= OnDiEffectAddedEndEvt;
        }
        if (mQuanEffect != null)
        {
            mQuanEffect.OnEffectAddedEndEvt -= OnQuanEffectAddedEndEvt;
        }
        SkillService.OnOneActiveSkillChange -= skillChange;
    }

    protected override void DoEnable()
    {
        base.DoEnable();
        isCanShowCDOverEffect = false;
    }

    /// <summary>
    /// 仅仅在显示CD时刷新
    /// </summary>
    void Update()
    {
        if (playerSkillModel == null)
            return;
        // A leftTime above zero means the skill is still cooling down.
        float time = playerSkillModel.leftTime;
        if (time > 0)
        {
            if (skillCDTimeLab != null)
            {
                // Rounded to whole seconds, e.g. 2.6 seconds left shows "3".
                skillCDTimeLab.SetTextByStr(Mathf.RoundToInt(time) + "");
            }
            if (skillMask != null)
            {
                // The mask shrinks with remaining time, e.g. 3 of 10 seconds left gives a fill of
                // 0.3.
                skillMask.fillAmount = time / playerSkillModel.realCDTime;
            }
        }
        else
        {
            if (isCanShowCDOverEffect)
            {
                ClickDiEffect();
            }
            if (skillMask != null)
            {
                skillMask.fillAmount = 0;
            }
            // Switching off stops further Update calls until DoUpdateView finds cooldown time
            // again.
            enabled = false;
            SetBtnState();
        }
        isCanShowCDOverEffect = true;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        //先转储一次
        playerSkillModel = isNormalSkill ? SkillService.GetNormalSkill() : SkillService.GetAssemblySkillByPos(memId, true);
        // With no model, the visuals keep their previous state and only SetBtnState runs.
        if (playerSkillModel != null)
        {
            // The whole button is hidden when the model's isShow is false.
            SetGameObjectState(gameObject, playerSkillModel.isShow);
            SetGameObjectState(skillLock, !playerSkillModel.isUnLock);
            // The mask covers the icon both while locked and while cooling down.
            SetGameObjectState(skillMask, !playerSkillModel.isUnLock || playerSkillModel.atCDing);
            SetGameObjectState(openLvLab, !playerSkillModel.isUnLock);
            SetGameObjectState(skillCDTimeLab, playerSkillModel.isUnLock && playerSkillModel.atCDing);
            SetSprite(skillIcon, isNormalSkill ? playerSkillModel.icon : playerSkillModel.iconMain);
            //技能升级标签显示需要的等级
            SetLabelData(openLvLab, new List<object>() { (playerSkillModel.GetSkillNeedLv) });
            // Update runs only while cooldown remains.
            enabled = playerSkillModel.leftTime > 0;

            UpdateCDTimeLab();
        }
        // This runs even without a model, hiding the cooldown label and disabling press scaling
        // because valid is false.
        SetBtnState();
    }

    void UpdateCDTimeLab()
    {
        if (playerSkillModel == null)
        {
            return;
        }
        // An inactive label is skipped, so the text is written only while it is visible.
        if (skillCDTimeLab == null || !skillCDTimeLab.gameObject.activeInHierarchy)
        {
            return;
        }
        skillCDTimeLab.SetTextByStr(Mathf.RoundToInt(playerSkillModel.leftTime) + "");
    }

    //清除状态
    public void ResetBtn()
    {
        //记住:清除状态就是否关闭可操作状态
        if (pressed)
        {
            //箭头抬起,关闭可操作状态
            AssistService.NormalFighting(false);
        }
        // Clearing the flag after ending the basic attack means a second call does nothing.
        // MainWin_SkillList calls this for every item when it is disabled.
        pressed = false;
    }

    /// <summary>
    /// The last accepted press state; it is true only while a valid press is held.
    /// </summary>
    bool pressed;
    void OnPress(bool down)
    {
        // A press-down on an unusable button is turned into a release, so it neither starts a
        // basic attack nor fires a skill. A real release is never counted as rejected.
        bool rejected = !valid && down;
        if (rejected)
        {
            down = false;
        }
        // A slot with no loaded model ignores presses.
        if (playerSkillModel == null)
            return;
        bool isBasic = playerSkillModel.isNormalSkill;
        //普通攻击处理
        if (isBasic)
        {
            // The basic attack follows the press: on while held, off on release or on a rejected
            // press.
            AssistService.NormalFighting(down);
        }
        else
        {
            //释放技能
            if (!down && !rejected && !playerSkillModel.atCDing)
                AssistService.UseSkill(playerSkillModel.cfgId);
        }
        // A rejected press leaves pressed false, so both click effects also play for it.
        pressed = down;
        //特效: 在离开的时候调用
        if (!pressed)
        {
            ClickDiEffect();
            ClickQuanEffect();
        }
    }

    //根据技能是否有效来刷新按钮状态
    void SetBtnState()
    {
        // The check is made once so the mask and the scale use the same answer.
        var effectValid = valid;
        //技能不能点击的情况下，如即在冷却或围城战无法使用技能
        //强行开启技能的遮罩
        if (!effectValid && skillMask != null)
        {
            // When the button is unusable the mask is forced on. Outside cooldown a fill of 1
            // covers the whole icon, while during cooldown the fill stays as Update sets it.
            SetGameObjectState(skillMask, true);
            //非冷却中
            if (playerSkillModel != null && !playerSkillModel.atCDing)
                skillMask.fillAmount = 1;
         }
        if (mBtnScale != null)
        {
            // Press scaling is on only while the skill can be used.
            mBtnScale.enabled = effectValid;
        }
        SetGameObjectState(skillCDTimeLab, playerSkillModel != null && playerSkillModel.atCDing);
    }

    void ClickDiEffect()
    {
        if (mDiEffect == null)
        {
            return;
        }
        mDiEffect.SetState(true);
    }

    void ClickQuanEffect()
    {
        if (mQuanEffect == null)
        {
            return;
        }
        mQuanEffect.SetState(true);
    }

    /// <summary>
    /// Refreshes only when the changed skill's fitPos equals this slot's, so events for other slots
    /// are ignored. A null skill or an unloaded slot ignores the event.
    /// </summary>
    void skillChange(PlayerSkillModel skill)
    {
        //技能实例检测
        if (skill == null || playerSkillModel == null)
            return;
        //当前操作的技能实体已经改变了，跳过本次刷新
        if (!skill.fitPos.Equals(playerSkillModel.fitPos))
        {
            return;
        }
        Refresh();
    }

    /// <summary>
    /// For non-normal skill buttons, each particle's startSize is scaled by 0.8 after the effect is
    /// added, e.g. 1.0 becomes 0.8. This happens every time the event fires.
    /// </summary>
    void OnDiEffectAddedEndEvt()
    {
        if (!isNormalSkill && mDiEffect != null && mDiEffect.particles != null && mDiEffect.particles.Length > 0)
        {
            foreach (var item in mDiEffect.particles)
            {
                item.startSize *= 0.8f;
            }
        }
    }
    /// <summary>
    /// Applies the same 0.8 scaling to the ring effect's particles for non-normal skill buttons.
    /// </summary>
    void OnQuanEffectAddedEndEvt()
    {
        if (!isNormalSkill && mQuanEffect != null && mQuanEffect.particles != null && mQuanEffect.particles.Length > 0)
        {
            foreach (var item in mQuanEffect.particles)
            {
                item.startSize *= 0.8f;
            }
        }
    }

    /// <summary>
    /// Both effects are optional; every use checks for null first.
    /// </summary>
    public UIEffectModel mDiEffect;
    public UIEffectModel mQuanEffect;
}
