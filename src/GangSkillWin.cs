/*
 * Drives a three-step skill view. Picking a skill type loads that type's skills into the skill
 * list by its cfgId, and picking a skill shows its level data in the right-hand pane.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 公会技能
/// </summary>
public class GangSkillWin : WindowModel
{
    public GangSkillWin_SkillType_Adapter skillTypeAdapter;
    public GangSkillWin_RightContent rightContent;
    public GangSkillWin_Skill_Adapter adapter;

    private void OnOpen()
    {
        // The type list is reset on each open.
        skillTypeAdapter.Reset();
    }

    private void OnSkillTypeItemClick(PlayerGangSkillTypeCfgModel model)
    {
        adapter.SetParam(model.cfgId);
    }

    private void OnGangSkillItemClick(PlayerGangSkillLevelModel model)
    {
        rightContent.datum = model;
    }
}
