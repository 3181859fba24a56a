/*
 * Tracks the skill the controlled actor is currently using and decides whether a new skill may
 * start. A skill may start only if the role exists, holds the right permission (normal attack or
 * other skill), the current skill is not protecting, and the new skill can break the current one.
 * UseSkill then breaks a singing skill, posts a skill command aimed at the target and recorded as
 * current, and notes the unscaled start time. The canTurn, canMove and canBreakByMove checks read
 * the current skill, and CtrlledMoveAction uses them to decide whether movement is allowed.
 */
using UnityEngine;

public class CtrlledUseSkillAction : CtrlledActionModel
{
    public CtrlledUseSkillAction()
    {
    }

    private SkillModel mSkill;

    public SkillModel currSkill
    {
        get
        {
            return mSkill;
        }
        private set
        {
            mSkill = value;
        }
    }
    /// <summary>
    /// Uses Time.unscaledTime, so it is not affected by time scale. It is not cleared when
    /// BreakSkill drops the current skill.
    /// </summary>
    public float currSkillUseTime
    {
        get;
        private set;
    }

    public bool canTurn
    {
        get
        {
            if(currSkill == null)
            {
                return true;
            }
            return currSkill.CanTurn();
        }
    }

    public bool canMove
    {
        get
        {
            if (currSkill == null)
            {
                return true;
            }
            return currSkill.CanMove();
        }
    }

    public bool canMoveWhenPerform
    {
        get
        {
            if (currSkill == null)
            {
                return true;
            }
            return currSkill.CanMoveWhenPerform();
        }
    }

    /// <summary>
    /// Unlike canMove and canTurn, which return true with no current skill, this returns false,
    /// because there is nothing to break.
    /// </summary>
    public bool canBreakByMove
    {
        get
        {
            if (currSkill == null)
            {
                return false;
            }
            if (currSkill.isProtecting)
            {
                return false;
            }
            return currSkill.CanBreakByMove();
        }
    }

    private void SetCurrSkill(SkillModel value)
    {
        currSkill = value;
        currSkillUseTime = Time.unscaledTime;
    }

    /// <summary>
    /// Normal skills need canUseNormalSkill and all other skills need canUseSkill; a protecting
    /// current skill blocks both kinds.
    /// </summary>
    private bool CanUseSkill(SkillModel skill)
    {
        if(ctrlledActor.role == null)
        {
            return false;
        }
        if(skill.isNormalSkill)
        {
            if(!ctrlledActor.role.canUseNormalSkill)
            {
                return false;
            }
        }
        else if(!ctrlledActor.role.canUseSkill)
        {
            return false;
        }
        if (currSkill != null && currSkill.isProtecting)
        {
            return false;
        }
        // currSkill may be null here, and CanBreakOtherSkill receives it as it is.
        return skill.CanBreakOtherSkill(currSkill);
    }

    private bool CanAcceptSkill(RoleModel target, SkillModel skill)
    {
        if (target == null)
        {
            return true;
        }
		
        return true;
    }
    public bool CanUseSkill(RoleModel target, SkillModel skill)
    {
        if (skill == null)
        {
            return false;
        }
        return CanUseSkill(skill) && CanAcceptSkill(target, skill);
    }

    private bool CanAcceptSkill(Vector3 target, SkillModel skill)
    {
        return true;
    }
    public bool CanUseSkill(Vector3 target, SkillModel skill)
    {
        if (skill == null)
        {
            return false;
        }
        return CanUseSkill(skill) && CanAcceptSkill(target, skill);
    }

    /// <summary>
    /// Skills with a cfgId of zero or less are rejected before any check. The role target is
    /// checked only when tRole is given; the position check always runs.
    /// </summary>
    public bool UseSkill(RoleModel tRole, Vector3 tPos, Vector3 vPos, SkillModel skill)
    {
        if (skill == null || skill.cfgId <= 0)
        {
            return false;
        }
        bool retVal = true;
        if (tRole != null)
        {
            retVal = CanUseSkill(tRole, skill);
        }
        if (retVal)
        {
            retVal = CanUseSkill(tPos, skill);
        }
        if(!retVal)
        {
            return false;
        }
        // Any skill still singing is broken before the new command is posted, so the server-side
        // order is a break first, then a use.
        BreakSkill();
        SkillCmd cmd = ActorCmdFactory.CreateSkillCmd();
        cmd.performance = skill;
        cmd.action = ctrlledActor.actor.skillAction;
        cmd.skill = skill;
        // The command's rotation faces vPos, which can differ from the target point tPos.
        cmd.rot = ctrlledActor.actor.Direction(vPos);
        cmd.SetTarget(tRole, tPos);
        PostCmd(cmd);
        SetCurrSkill(skill);
        return true;
    }

    /// <summary>
    /// Only a skill that is singing and whose performing action has not finished is broken. Returns
    /// whether a break command was posted.
    /// </summary>
    public bool BreakSkill()
    {
        if (currSkill != null && currSkill.isSinging && !currSkill.performingActionOvered)
        {
            BreakSkillCmd cmd = new BreakSkillCmd();
            cmd.action = ctrlledActor.actor.skillAction;
            cmd.skill = currSkill;
            cmd.rot = ctrlledActor.actor.rotation;
            PostCmd(cmd);
            // Clearing the current skill lets canMove and canTurn fall back to their no-skill
            // defaults.
            currSkill = null;
            return true;
        }
        return false;
    }

    public bool QueryBreakSkillByMove()
    {
        if (canBreakByMove)
        {
            return BreakSkill();
        }
        return false;
    }
}
