/*
 * Casts a skill by id through the assist service, in control layer bit 8.
 */
using UnityEngine;

[ModelUniqAttribute(309)]
public class UseSkillDirCmd : BaseAutoCmd
{

    [ModelFieldUniqAttribute(0)]
    public int skillId;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        ctrlLayer = 8;
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        AssistService.UseSkill(skillId);
    }
}
