/*
 * Turns movement input for the controlled actor into move commands for the actor's move action.
 * Setting the parent prepares three reusable commands (stand, move by direction, move along a
 * path) and caches the move action; the canStand and canMove checks use that cached action, so
 * they need the parent set first. Before each command is posted, the code checks the role's move
 * permission, whether the current move can be interrupted, and what the current skill in useSkill
 * allows. When a move is refused but turning is allowed, the actor turns toward the requested
 * direction or point instead.
 */
using UnityEngine;

public class CtrlledMoveAction : CtrlledActionModel
{
    public CtrlledMoveAction()
    {
    }

    private void InitCmd(BaseMoveCmd cmd)
    {
        cmd.parent = ctrlledActor.actor;
        cmd.action = ctrlledActor.actor.moveAction;
        cmd.Init();
    }

    /// <summary>
    /// Runs whenever the parent changes; the commands are bound to the new actor's move action and
    /// initialised again.
    /// </summary>
    protected override void DoParentChanged()
    {
        base.DoParentChanged();
        InitCmd(mStandCmd);
        InitCmd(mDirCmd);
        InitCmd(mPathCmd);
        mMoveAction = ctrlledActor.actor.moveAction;
    }

    private MoveAction mMoveAction;
    /// <summary>
    /// The same command objects are filled in and posted on every call instead of being created
    /// each time.
    /// </summary>
    private StandCmd mStandCmd = ActorCmdFactory.CreateStandCmd();
    private MoveDirCmd mDirCmd = ActorCmdFactory.CreateMoveDirCmd();
    private MovePathCmd mPathCmd = ActorCmdFactory.CreateMovePathCmd();

    public bool canStand
    {
        get
        {
            if (!mMoveAction.canBreakCurrMove)
            {
                return false;
            }
            return true;
        }
    }
    public bool canTurn
    {
        get
        {
            if (ctrlledActor.role != null && !ctrlledActor.role.canMove)
            {
                return false;
            }
            return ctrlledActor.useSkill.canTurn;
        }
    }
    /// <summary>
    /// Moving is refused if the role cannot move or the current move cannot be interrupted.
    /// Otherwise it is allowed when the current skill permits moving or can be broken by a move.
    /// </summary>
    public bool canMove
    {
        get
        {
            if (ctrlledActor.role != null && !ctrlledActor.role.canMove)
            {
                return false;
            }
            if (!mMoveAction.canBreakCurrMove)
            {
                return false;
            }
            return ctrlledActor.useSkill.canMove || ctrlledActor.useSkill.canBreakByMove;
        }
    }

    public bool Stand()
    {
        if(!canStand)
        {
            return false;
        }
        mStandCmd.pos = ctrlledActor.actor.position;
        mStandCmd.rot = ctrlledActor.actor.rotation;
        PostCmd(mStandCmd);
        return true;
    }

    public void TurnTo(Vector3 dest)
    {
        if (canTurn)
        {
            ctrlledActor.actor.TurnTo(dest);
        }
    }
	
	public void TurnTo(RoleModel target)
    {
        if (target != null && target.mainActor != null && target != ctrlledActor.role)
        {
            if (canTurn)
            {
                ctrlledActor.actor.TurnTo(target.mainActor.viewPosition);
            }
        }
    }

    /// <summary>
    /// Returns false when refused, even if the actor turned. A zero dir stays zero after Normalize.
    /// </summary>
    public bool MoveDir(Vector3 dir)
    {
        dir.Normalize();
        if (!canMove)
        {
            if(canTurn)
            {
                ctrlledActor.actor.TurnTo(Quaternion.LookRotation(dir));
            }
            return false;
        }
        // An existing move by direction is updated in place, so steering does not post a new
        // command each frame.
        if (mMoveAction.isMoveDir)
        {
            mMoveAction.UpdateMoveDir(dir);
        }
        else
        {
            // A skill that can be broken by moving is interrupted before the new move command is
            // posted.
            ctrlledActor.useSkill.QueryBreakSkillByMove();
            mDirCmd.dir = dir;
            PostCmd(mDirCmd);
        }
        return true;
    }

    /// <summary>
    /// stoppingDis and ignoreMount are copied onto the shared path command; the command decides how
    /// they are used.
    /// </summary>
    public bool MovePath(Vector3 pos, float stoppingDis, bool ignoreMount = false)
    {
        if (!canMove)
        {
            if (canTurn)
            {
                ctrlledActor.actor.TurnTo(pos);
            }
            return false;
        }
        ctrlledActor.useSkill.QueryBreakSkillByMove();
        mPathCmd.dest = pos;
        mPathCmd.stoppingDis = stoppingDis;
        mPathCmd.ignoreMount = ignoreMount;
        PostCmd(mPathCmd);
        return true;
    }
}
