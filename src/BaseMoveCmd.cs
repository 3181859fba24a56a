/*
 * Movement commands and their completion condition. Each BaseMoveCmd carries a MoveType, which the
 * static predicates sort into standing, moving, shift and the kind of animation needed. A command
 * executes by passing itself to its MoveAction, and PostToServer asks the controlled actor's
 * network sender to sync position. Direction and move-to commands lazily build one MoveCmdCond.
 * That condition subscribes to the actor's stand and function-changed events between DoInit and
 * DoFinal. It reports completion when the actor stands, when a newer move supersedes this one, or
 * when the actor comes within stopping range of the destination.
 */
using DG.Tweening;
using UnityEngine;

public class BaseMoveCmd : ActorCmd
{
    public enum MoveType
    {
        stand, // 站立
        trans, // 瞬间光轮
        dir,
        to,
        path,
        shift, // 位移, 防止彻底被穿透
    }

    public MoveType moveType { get; protected set; }
    public bool isStanding { get { return IsStanding(moveType); } }
    /// <summary>
    /// trans counts as standing and also as a shift, so a transfer is both isStanding and isShift.
    /// </summary>
    public static bool IsStanding(MoveType mt)
    {
        return mt == MoveType.stand || mt == MoveType.trans;
    }

    public bool isMoving { get { return IsMoving(moveType); } }
    public static bool IsMoving(MoveType mt)
    {
        return mt == MoveType.dir || mt == MoveType.to || mt == MoveType.path || mt == MoveType.shift;
    }

    public bool isMoveDir { get { return IsMoveDir(moveType); } }
    public static bool IsMoveDir(MoveType mt)
    {
        return mt == MoveType.dir;
    }

    public bool isShift { get { return IsShift(moveType); } }
    public static bool IsShift(MoveType mt)
    {
        return mt == MoveType.shift || mt == MoveType.trans;
    }

    public bool needStandAct { get { return NeedStandAct(moveType); } }
    public static bool NeedStandAct(MoveType mt)
    {
        return mt == MoveType.stand;
    }

    public bool needMoveAct { get { return NeedMoveAct(moveType); } }
    public static bool NeedMoveAct(MoveType mt)
    {
        return mt == MoveType.dir || mt == MoveType.to || mt == MoveType.path;
    }

    public bool needNothingAct { get { return NeedNothingAct(moveType); } }
    /// <summary>
    /// Every type falls in exactly one of three groups: stand act (stand), move act (dir, to, path)
    /// or nothing act (trans, shift).
    /// </summary>
    public static bool NeedNothingAct(MoveType mt)
    {
        return mt == MoveType.trans || mt == MoveType.shift;
    }

    public MoveAction action;

    public bool needEvent = true;
    public bool canBreak = true;

    protected override void DoExecute()
    {
        // action must be assigned before the command is executed.
        action.Move(this);
    }

    public override void PostToServer()
    {
        if (netC2S != null)
        {
            netC2S.SyncPosition();
        }
    }
}

public class MoveDirCmd : BaseMoveCmd
{
    public Vector3 dir;

    public MoveDirCmd()
    {
        moveType = MoveType.dir;
    }

    MoveCmdCond mMoveCmdCond;
    public override ConditionModelBase CreateCompleteCondition()
    {
        // Built once and reused, so repeated calls return the same condition instance.
        if (mMoveCmdCond == null)
        {
            mMoveCmdCond = new MoveCmdCond();
            mMoveCmdCond.standAsCompleted = true;
        }
        return mMoveCmdCond;
    }
}

public class MoveCmdCond : ConditionModelBase
{
    public MoveToBaseCmd cmd;
    public Vector3 destPos;
    public float stoppingDis;
    public int moveIndex;
    public CmdBaseModel redoWhenStandCmd;

    public ActorModel actor { get { return parentAs<ActorModel>(); } }

    bool mFuncChanged;
    bool mStanded;

    public bool standAsCompleted = true;    // 中断也算执行完毕
    public bool funcChangedAsCompleted = true;  // 新动作发出算执行完毕
    public bool ignoreMount = true; // 忽略坐骑. 让角色站在最开始的位置

    /// <summary>
    /// Based on the zone's controlled actor, not on this condition's actor. For example, a radius
    /// of 0.5 gives 1.0, and with no controlled actor the value is 0.5.
    /// </summary>
    public float stoppingOffset
    {
        get { return ZoneService.ctrlledActor!=null? ZoneService.ctrlledActor.radius + 0.5f : 0.5f; }
    }

    void OnFuncChangedEvt(BaseMoveCmd cmd)
    {
        mFuncChanged = true;
        // Re-evaluates the whole condition tree as soon as the event fires.
        rootCond.Execute();
    }

    void OnStandEvt(BaseMoveCmd cmd)
    {
        mStanded = true;
        rootCond.Execute();
    }

    protected override void DoInit()
    {
        base.DoInit();

        mStanded = false;
        mFuncChanged = false;

        if (actor != null)
        {
            // DoFinal removes these handlers, so DoInit and DoFinal must come in pairs to avoid
            // double subscriptions.
            actor.moveAction.onFuncChangedEvts += OnFuncChangedEvt;
            actor.moveAction.onStandEvts += OnStandEvt;
        }
    }

    protected override void DoFinal()
    {
        if (actor != null)
        {
            actor.moveAction.onStandEvts -= OnStandEvt;
            actor.moveAction.onFuncChangedEvts -= OnFuncChangedEvt;
        }

        base.DoFinal();
    }

    protected override bool DoExecute()
    {
        // With no actor there is nothing to wait for, so the condition counts as met.
        if (actor == null)
            return true;
        if (standAsCompleted && mStanded)
            return true;
        // True only when mounts are not ignored and a root body adapter exists. In that case only
        // the tolerance widened by the adapter's viewRadius applies.
        bool ignoreBodyView = !ignoreMount && actor.rootBodyAdapter != null;

        // A function change with moveAction.index above moveIndex ends the wait. It succeeds if
        // the actor is in range; otherwise the condition still finishes.
        if (funcChangedAsCompleted && mFuncChanged && actor.moveAction != null && actor.moveAction.index > moveIndex)
        {
            if (!ignoreBodyView && actor.Distance(destPos) <= stoppingDis + stoppingOffset)
                return true;
            if (actor.Distance(destPos) <= stoppingDis + stoppingOffset + (actor.rootBodyAdapter != null ? actor.rootBodyAdapter.viewRadius : 0))
                return true;
            // Out of range: call SetFailedToBreak, but still return true so the condition stops
            // waiting.
            SetFailedToBreak();
            return true;
        }

        // A condition built by a move-to command reads that command's live dest and stoppingDis
        // instead of destPos and stoppingDis. For example, stoppingDis 0.1 with no controlled
        // actor completes within 0.6 units.
        if (cmd != null)
        {
            if (!ignoreBodyView)
                return actor.Distance(cmd.dest) <= cmd.stoppingDis + stoppingOffset;
            return actor.Distance(cmd.dest) <= cmd.stoppingDis + stoppingOffset + (actor.rootBodyAdapter != null ? actor.rootBodyAdapter.viewRadius : 0);
        }

        if (!ignoreBodyView)
            return actor.Distance(destPos) <= stoppingDis + stoppingOffset;
        return actor.Distance(destPos) <= stoppingDis + stoppingOffset + (actor.rootBodyAdapter != null ? actor.rootBodyAdapter.viewRadius : 0);
    }

    public override bool MoveNext()
    {
        // Until initialized, only the base step runs.
        if (!mInited)
            return base.MoveNext();

        // If the condition is still unmet and the actor is standing, resend redoWhenStandCmd. Then
        // increment moveIndex, which raises the index that moveAction.index must exceed in
        // DoExecute.
        if (!result && redoWhenStandCmd != null && actor != null && actor.moveAction != null && actor.moveAction.isStanding)
        {
            // 重新发送这个指令
            redoWhenStandCmd.Execute();
            moveIndex++;
        }
        return base.MoveNext();
    }
}

public class MoveToBaseCmd : BaseMoveCmd
{
    public Vector3 dest;
    /// <summary>
    /// Arrival tolerance before stoppingOffset is added.
    /// </summary>
    public float stoppingDis = 0.1f;
    public bool ignoreMount;

    MoveCmdCond mMoveCmdCond;
    public override ConditionModelBase CreateCompleteCondition()
    {
        if (mMoveCmdCond == null)
        {
            mMoveCmdCond = new MoveCmdCond();
            // Linking this command makes each check read its current dest and stoppingDis, so
            // later edits to them take effect.
            mMoveCmdCond.cmd = this;
            mMoveCmdCond.standAsCompleted = true;
        }
        return mMoveCmdCond;
    }
}

public class MoveToCmd : MoveToBaseCmd
{
    public MoveToCmd()
    {
        moveType = MoveType.to;
    }
}

public class MovePathCmd : MoveToBaseCmd
{
    public MovePathCmd()
    {
        moveType = MoveType.path;
    }
}
