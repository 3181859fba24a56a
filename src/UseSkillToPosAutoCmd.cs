using UnityEngine;

/// <summary>
/// Casts a skill at a fixed world point with no target role.
/// </summary>
[ModelUniqAttribute(304)]
public class UseSkillToPosAutoCmd : UseSkillBaseAutoCmd
{
    [ModelFieldUniqAttribute(2)]
    public Vector3 targetPos;

    protected override void DoExecute()
    {
        base.DoExecute();
        mSkillUsed = false;
        FindSenderInfo();
        if (mSender == null || mSkill == null) return;
        UseSkill(null, targetPos, targetPos);
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        return CreateUseSkillCond();
    }
}
