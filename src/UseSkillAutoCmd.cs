/*
 * Casts skillId from the sender at a target found by config id, or else by uid. Without a usable
 * target it casts at the sender's own position. Undoing the command breaks the skill. The command
 * is done when the skill's animation ends, if it was cast and has one.
 */
using UnityEngine;

[ModelUniqAttribute(303)]
public class UseSkillAutoCmd : UseSkillBaseAutoCmd
{
    [ModelFieldUniqAttribute(2)]
    public int targetCfgId;
    [ModelFieldUniqAttribute(3)]
    public string targetUid;
    [ModelFieldUniqAttribute(4)]
    public int extDescId;

    protected override void DoExecute()
    {
        base.DoExecute();
        // Reset so CreateCompleteCondition does not see a cast from an earlier run.
        mSkillUsed = false;
        FindSenderInfo();
        // Without a sender or skill nothing is cast; mSkillUsed stays false.
        if (mSender == null || mSkill == null) return;
        if (mSkill != null)
        {
            // A description id of 0 or less clears extDesc, so text set by an earlier command is
            // not kept on the skill.
            if (extDescId > 0)
            {
                mSkill.extDesc = TextService.GetTextModel(extDescId);
            }
            else
            {
                mSkill.extDesc = null;
            }
        }

        RoleModel target = null;
        // A nonzero targetCfgId wins over targetUid, and only the first role with that config id
        // is used.
        if (targetCfgId != 0)
        {
            var roles = ZoneService.FindRoleByCfgId(targetCfgId);
            if (roles.Count > 0)
            {
                target = roles[0];
            }
        }
        else if (!string.IsNullOrEmpty(targetUid))
        {
            target = RoleService.FindRole(targetUid);
        }
        if (target != null && target.mainActor != null)
        {
            UseSkill(target, target.mainActor.position, target.mainActor.viewPosition);
        }
        else
        {
            // Without a target, or if the target has no main actor, the skill goes off at the
            // sender's own position with no target.
            UseSkill(null, mSender.position, mSender.position);
        }
    }

    protected override void DoUnexecute()
    {
        base.DoUnexecute();
        if (mSender == null) return;
        // A controlled sender breaks whatever skill its useSkill component runs; otherwise only
        // mSkill is broken.
        if (mSender.ctrlledActor != null)
        {
            mSender.ctrlledActor.useSkill.BreakSkill();
        }
        else
        {
            mSender.BreakSkill(mSkill);
        }
    }

    public override ConditionModelBase CreateCompleteCondition()
    {
        // Depends on mSkillUsed and mSkill from DoExecute.
        return CreateUseSkillCond();
    }
}
