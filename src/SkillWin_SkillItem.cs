using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Skill cell of the skill windows and skill group lists: icon, lock, level and the fitted mark
/// (equipped for the player's own groups, defensive for the 1v1 defence groups). A click tells the
/// containing fragment through OnClickSkillItem.
/// </summary>
public class SkillWin_SkillItem : UIViewModelBase
{
    public UISprite mSkillIcon;
    public UISprite mSkillLock;
    public UISprite mSkillMask;
    public UISprite mFitMark;
    public LabelModel mSkillLvLab;
    public UIEffectModel mFitSuccEffect;
    public UIToggle mToggle;

    /// <summary>
    /// While set, the icon appears a moment after each refresh.
    /// </summary>
    public bool isDelayShowIcon;
    public float delayShowTime = 0.3f;

    SkillFitGroupModel.ShowType mShowType = SkillFitGroupModel.ShowType.nil;
    const string c_ShowIcon = "ShowIcon";

    public void SetSkillType(SkillFitGroupModel.ShowType showType)
    {
        mShowType = showType;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerSkillModel skill = datumAs<PlayerSkillModel>();
        SetGameObjectState(mSkillIcon, false);
        CancelInvoke(c_ShowIcon);
        if (skill == null)
        {
            SetGameObjectState(mSkillLock, false);
            SetGameObjectState(mSkillMask, false);
            SetGameObjectState(mFitMark, false);
            SetGameObjectState(mSkillLvLab, false);
            return;
        }

        SetSprite(mSkillIcon, skill.icon);
        if (isDelayShowIcon && gameObject.activeInHierarchy)
        {
            Invoke(c_ShowIcon, delayShowTime);
        }
        else
        {
            ShowIcon();
        }

        SetGameObjectState(mSkillLock, !skill.isUnLock);
        SetGameObjectState(mSkillMask, !skill.isUnLock);

        bool fitted = false;
        switch (mShowType)
        {
            case SkillFitGroupModel.ShowType.Self:
                fitted = skill.isEquiped;
                break;
            case SkillFitGroupModel.ShowType.Defensive:
                fitted = skill.isPvp1V1Defensive;
                break;
            default:
                break;
        }
        SetGameObjectState(mFitMark, fitted);

        if (skill.levelPlus > 0)
        {
            // With bonus levels the label shows base level and bonus separately.
            SetLabelData(mSkillLvLab, 180012, new List<object>() { skill.level, skill.levelPlus });
        }
        else
        {
            SetLabelData(mSkillLvLab, 180013, new List<object>() { skill.level });
        }
        SetGameObjectState(mSkillLvLab, skill.isUnLock);
    }

    void ShowIcon()
    {
        SetGameObjectState(mSkillIcon, true);
    }

    public void ShowFitSuccEffect()
    {
        SetUIEffectState(mFitSuccEffect, true);
    }

    /// <summary>
    /// Selects this cell as the list's default choice.
    /// </summary>
    public void SetAutoSelToggle()
    {
        SetToggleValue(mToggle, true);
        SimulationClick(true);
    }

    protected override void OnClick()
    {
        base.OnClick();
        if (datum == null)
        {
            return;
        }
        NotifyFragment("OnClickSkillItem", this);
    }
}
