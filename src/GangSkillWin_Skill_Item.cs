/*
 * Row for one skill whose datum is its level-0 config row. The player's record is looked up by
 * skillGroup. If the record has a level config, that level and its exp progress are shown;
 * otherwise the row falls back to the level-0 datum with 0 exp. When that level cannot be
 * upgraded, the lock label shows the required building type's name and level; when it can, the
 * level label is shown instead. A click sends the resolved level model, not the level-0 datum, to
 * the parent window as "OnGangSkillItemClick".
 */
using System.Collections.Generic;
using UnityEngine;

public class GangSkillWin_Skill_Item : ListItemView
{
    public LabelModel nameLab;
    public ProgressView progess;
    public LabelModel lvLab;
    public LabelModel lockLab;

    /// <summary>
    /// Set on each update with a datum; the click handler forwards it.
    /// </summary>
    private PlayerGangSkillLevelModel curSkillLvModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var data = datumAs<PlayerGangSkillLevelModel>();
        if (data != null)
        {
            var curSkill = GangService.instance.GetGangSkill(data.skillGroup);
            SetLabelData(nameLab, data.nameText);
            if (curSkill != null && curSkill.cfg != null)
            {
                curSkillLvModel = curSkill.cfg;
                progess.SetValue(curSkill.skillExp, curSkill.cfg.exp);
            }
            else
            {
                curSkillLvModel = data;
                progess.SetValue(0, data.exp);
            }
            SetLabelData(lvLab, new List<object> { curSkillLvModel.level });
            SetLabelData(lockLab, data.buildTypeCfg != null && data.buildTypeCfg.nameTxt != null ? data.buildTypeCfg.nameTxt.finalText : string.Empty, data.buildLv);
            SetGameObjectState(lockLab, !curSkillLvModel.isCanUpLv);
            SetGameObjectState(lvLab, curSkillLvModel.isCanUpLv);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        NotifyParentWin("OnGangSkillItemClick", curSkillLvModel);
    }
}
