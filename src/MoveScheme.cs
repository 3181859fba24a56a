/*
 * Moves the controlled actor either in a direction or along a path. The scheme ends when the actor
 * stands, uses a skill or dies. It owns a target-switching executor that runs during direction
 * moves and is paused during path moves. If a path move fails to start, DoThink retries it.
 */
using UnityEngine;

public class MoveScheme : RoleBaseScheme
{
    public enum MoveType
    {
        dir,
        path,
        /// <summary>
        /// Towards a role.
        /// </summary>
        toRole,
    }

    public MoveType moveType { get; private set; }

    private Vector3 mDir = Vector3.zero;
    private Vector3 mDest = Vector3.zero;
    private float mStoppingDis = 0f;
    private bool mIgnoreMount = false;

    /// <summary>
    /// True while a path move is waiting to start; cleared once a MovePath call returns true.
    /// </summary>
    private bool mFirstMove = false;

    private SwitchTargetExecutor mSwitchTargetExecutor = null;

    public MoveScheme()
    {
        mSwitchTargetExecutor = new SwitchTargetExecutor();
        mSwitchTargetExecutor.parent = parent;
        mSwitchTargetExecutor.scheme = this;

        AddMind(mSwitchTargetExecutor);
    }

    private void OnStandEvt(BaseMoveCmd cmd)
    {
        Completed();
    }

    private void OnUseSkillEvt(SkillModel skill)
    {
        Completed();
    }

    private void OnDeadEvt()
    {
        Completed();
    }

    protected override void DoInit()
    {
        base.DoInit();

        // Removing the handlers first keeps a repeated Init from subscribing them twice.
        actor.moveAction.onStandEvts -= OnStandEvt;
        actor.skillAction.onUseSkillEvts -= OnUseSkillEvt;
        actor.role.onDeadEvts -= OnDeadEvt;

        actor.moveAction.onStandEvts += OnStandEvt;
        actor.skillAction.onUseSkillEvts += OnUseSkillEvt;
        actor.role.onDeadEvts += OnDeadEvt;
    }

    protected override void DoFinal(BaseMind nextMind)
    {
        actor.moveAction.onStandEvts -= OnStandEvt;
        actor.skillAction.onUseSkillEvts -= OnUseSkillEvt;
        actor.role.onDeadEvts -= OnDeadEvt;

        base.DoFinal(nextMind);
    }

    protected override void DoThink()
    {
        base.DoThink();
        switch (moveType)
        {
            case MoveType.dir:
                break;
            case MoveType.path:
                // A path move that failed to start is retried on each think while the actor is not
                // moving.
                if (mFirstMove && !actor.moveAction.isMoving)
                {
                    if (ctrlledActor.move.MovePath(mDest, mStoppingDis, mIgnoreMount))
                    {
                        mFirstMove = false;
                    }
                }
                break;
        }
    }

    public void MoveDir(Vector3 dir)
    {
        mFirstMove = true;
        moveType = MoveType.dir;
        mDir = dir;
        ctrlledActor.move.MoveDir(mDir);
        mSwitchTargetExecutor.Resume();
    }

    public void MovePath(Vector3 dest, float stoppingDis, bool ignoreMount)
    {
        mFirstMove = true;
        moveType = MoveType.path;
        mDest = dest;
        mStoppingDis = stoppingDis;
        mIgnoreMount = ignoreMount;
        if (ctrlledActor.move.MovePath(mDest, mStoppingDis, mIgnoreMount))
        {
            mFirstMove = false;
        }
        // Target switching stays active for direction moves and is paused for path moves.
        mSwitchTargetExecutor.Pause();
    }
}
