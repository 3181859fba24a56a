/*
 * Shared base for skill-casting commands, in control layer 8. It picks the sender, finds or
 * creates its skill, and casts it. Player-controlled senders are dismounted first and cast through
 * their useSkill component; other senders cast directly. mSkillUsed records whether the cast
 * started, which decides the completion condition.
 */
using UnityEngine;

public class UseSkillBaseAutoCmd : BaseAutoCmd
{
    [ModelFieldUniqAttribute(0)]
    public string actorUid;
    [ModelFieldUniqAttribute(1)]
    public int skillId;

    protected ActorModel mSender;
    protected SkillModel mSkill;
    protected bool mSkillUsed;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        ctrlLayer = 8;
    }

    protected override void DoFinal()
    {
        mSender = null;
        mSkill = null;
        base.DoFinal();
    }

    //发送者数据
    protected void FindSenderInfo()
    {
        // The controlled actor is the default sender; a non-empty actorUid replaces it, even when
        // that lookup finds nothing.
        mSender = ZoneService.ctrlledActor;
        if (!string.IsNullOrEmpty(actorUid))
        {
            mSender = ZoneService.FindActor(actorUid);
        }
        if (mSender != null)
        {
            // mSkill is only assigned when a sender exists.
            mSkill = mSender.role.FindElseCreateSkill(skillId);
        }
    }

    protected void UseSkill(RoleModel target, Vector3 pos, Vector3 vPos)
    {
        // Callers must have checked mSender and mSkill, as the subclasses do before calling.
        if (mSender.ctrlledActor != null)
        {
            if (MountService.isRiding)
            {
                // Sends a dismount request before casting whenever the player is riding.
                MountService.TakeOffToSer();
            }
            mSkillUsed = mSender.ctrlledActor.useSkill.UseSkill(target, pos, vPos, mSkill);
        }
        else
        {
            // A sender without a controlled actor casts using its own rotation, with pos serving
            // as both target positions.
            mSkillUsed = mSender.UseSkill(mSkill, pos, mSender.rotation, target, pos);
        }
    }

    protected ConditionModelBase CreateUseSkillCond()
    {
        // Waits for the animation only if the cast started and the skill has one; otherwise a
        // LogicValueCondition built with false is returned.
        if (mSkillUsed && mSkill.hasAnim)
        {
            return new SkillCmdCond()
            {
                parent = mSender,
                skill = mSkill,
                breakedAsCompleted = false,
            };
        }
        var lvc = new LogicValueCondition(false);
        return lvc;
    }
}
