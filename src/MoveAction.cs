/*
 * Picks and runs the actor's current movement mode from incoming move commands, keeping one
 * sub-action instance per mode. Move selects the sub-action by the command's type, SetCurrMove
 * unexecutes the old one, executes the new one and raises change, move or stand events, and
 * Unity's Update forwards each frame to the current sub-action. Stand and teleport turn this
 * component's Update off, and every other mode turns it on. A single stand command object is
 * reused for all stand and reset requests.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

public class MoveAction : ActorAction {
    /// <summary>
    /// These bounds are compared against squared distances, so the speed-up ramps between 2 and 8
    /// units.
    /// </summary>
    private const float gMinDis = 4, gMaxDis = 64;
    private const float gMaxSpeedTimes = 3;


    public NavMeshAgent agent;

    public Action<BaseMoveCmd> onFuncChangedEvts;
    public Action<BaseMoveCmd> onStandEvts;
    public Action<BaseMoveCmd> onMoveEvts;

    private BaseMoveCmd mCurrCmd = null;
    private MoveSubAction mCurrAction = null;
    private float mAdjustSpeedTimes = 1;
    /// <summary>
    /// This counter goes up only on mode changes while the actor is controlled.
    /// </summary>
    public int index = 0;
    private StandSubAction mStand = new StandSubAction();
    private TransSubAction mTrans = new TransSubAction();
    private MoveDirSubAction mMoveDir = new MoveDirSubAction();
    private MoveToSubAction mMoveTo = new MoveToSubAction();
    private MovePathSubAction mMovePath = new MovePathSubAction();
    private ShiftSubAction mShift = new ShiftSubAction();
    private StandCmd mStandCmd = ActorCmdFactory.CreateStandCmd();

    public float adjustSpeedTimes {
        get {return actor.isCtrlled ? 1 : mAdjustSpeedTimes;}
    }

    public BaseMoveCmd currCmd {
        get {return mCurrCmd;}
    }

    public MoveSubAction currAction {
        get {return mCurrAction;}
    }

    /// <summary>
    /// The stand pair is set here so mCurrCmd is never null before DoInit, since isStanding,
    /// isMoving and moveType read it without a check.
    /// </summary>
    private void Awake() {
        mCurrCmd = mStandCmd;
        mCurrAction = mStand;
    }

    /// <summary>
    /// Parents are assigned before anything runs, so each sub-action caches its actor references.
    /// The stand command starts at the role's current pose.
    /// </summary>
    protected override void DoInit() {
        InitSubAction();

        mStandCmd.parent = actor;
        mStandCmd.action = actor.moveAction;
        mStandCmd.reset = false;
        mStandCmd.pos = role.position;
        mStandCmd.rot = role.rotation;
        mStandCmd.Init();
        
        mCurrCmd = mStandCmd;

        // Rotation is driven by actor.TurnTo from the sub-actions, not by the agent.
        agent.updateRotation = false;
    }

    private void InitSubAction() {
        ActorModel actor = this.actor;
        mStand.parent = actor;
        mTrans.parent = actor;
        mMoveDir.parent = actor;
        mMoveTo.parent = actor;
        mMovePath.parent = actor;
        mShift.parent = actor;
    }

    private void Update() {
        if(mCurrAction != null) {
            mCurrAction.Update();
        }
    }

    /// <summary>
    /// Switching to a different sub-action raises the change event with the new command and
    /// unexecutes the old one first. Reissuing the same sub-action just executes it again with the
    /// new command.
    /// </summary>
    private void SetCurrMove(MoveSubAction move, BaseMoveCmd cmd) {
        if(mCurrAction != null && mCurrAction != move) {
            if(this.actor.isCtrlled) {
                index ++;
            }
            if(onFuncChangedEvts != null) {
                onFuncChangedEvts(cmd);
            }
            mCurrAction.Unexecute();
        }

        mCurrCmd = cmd;
        mCurrAction = move;
        mCurrAction.moveCmd = cmd;
        mCurrAction.Execute();
        // Events follow the new command's own standing or moving state, checked after Execute.
        if(cmd.needEvent) {
            if(isMoving) {
                if(onMoveEvts != null) {
                    onMoveEvts(cmd);
                }
            }
            else if(isStanding) {
                if(onStandEvts != null) {
                    onStandEvts(cmd);
                }
            }
        }
    }

    public BaseMoveCmd.MoveType moveType {
        get {return mCurrCmd.moveType;}
    }

    public bool isStanding {
        get {return mCurrCmd.isStanding;}
    }

    public bool isMoving {
        get {return mCurrCmd.isMoving;}
    }

    public bool isMoveDir {
        get {return mCurrCmd.isMoveDir;}
    }

    public bool isMoveTo {
        get {return mCurrCmd.moveType == BaseMoveCmd.MoveType.to;}
    }

    public bool canBreakCurrMove {
        get {return mCurrAction == null ? true : mCurrAction.canBreak;}
    }

    /// <summary>
    /// The squared distance maps linearly from 4 to 64 onto a 1 to 3 multiplier. For example, 5
    /// units gives 25, and (25−4)/60·2+1 = 1.7; at 8 units or more the value is capped at 3. A
    /// controlled actor always gets 1.
    /// </summary>
    public void UpdateAdjustSpeedTimes(Vector3 dest) {
        if(this.actor.isCtrlled) {
            mAdjustSpeedTimes = 1;
        }
        else {
            float sqrDis = (dest - this.actor.position).sqrMagnitude;
            if(sqrDis > gMinDis) {
                float adjust = (sqrDis - gMinDis) / (gMaxDis - gMinDis) * (gMaxSpeedTimes - 1) + 1;
                adjust = adjust > 3 ? 3 : adjust;
                mAdjustSpeedTimes = adjust;
            }else {
                mAdjustSpeedTimes = 1;
            }
        }
        actor.bodyView.ChangeAdjustSpeedTimes(adjustSpeedTimes);
    }

    public Vector3 CalNextSyncPosition(float time) {
        return mCurrAction != null ? mCurrAction.CalNextSyncPosition(time) : transform.position;
    }

    public void ChangeSpeed(float rs, float ws) {
        if(agent != null) {
            agent.speed = rs;
        }
    }

    public void Move(BaseMoveCmd cmd, bool imm = false) {
        // A non-immediate command is dropped while the current move cannot be broken; imm bypasses
        // that check.
        if(!imm && mCurrAction != null && !mCurrAction.canBreak) {
            return;
        }

        enabled = false;
        switch(cmd.moveType) {
            case BaseMoveCmd.MoveType.stand:
                SetCurrMove(mStand, cmd);
                break;
            case BaseMoveCmd.MoveType.trans:
                SetCurrMove(mTrans, cmd);
                break;
            case BaseMoveCmd.MoveType.dir:
                enabled = true;
                SetCurrMove(mMoveDir, cmd);
                break;
            case BaseMoveCmd.MoveType.path:
                enabled = true;
                SetCurrMove(mMovePath, cmd);
                // Path moves then widen the stopping distance by the body radius.
                UpdateMovePathStopping();
                break;
            case BaseMoveCmd.MoveType.to:
                enabled = true;
                SetCurrMove(mMoveTo, cmd);
                break;
            case BaseMoveCmd.MoveType.shift:
                enabled = true;
                SetCurrMove(mShift, cmd);
                break;
            // For an unknown move type, the actor stands in place with the shared stand command;
            // its needEvent keeps whatever value it last had.
            default:
                mStandCmd.reset = false;
                mStandCmd.pos = actor.position;
                mStandCmd.rot = actor.rotation;
                SetCurrMove(mStand, mStandCmd);
                break;
        }
    }

    /// <summary>
    /// A reset is immediate and sets reset, so StandSubAction snaps the actor to pos even while a
    /// move cannot be broken.
    /// </summary>
    public void Reset(Vector3 pos, Quaternion rot) {
        mStandCmd.reset = true;
        mStandCmd.pos = pos;
        mStandCmd.rot = rot;
        mStandCmd.needEvent = true;
        Move(mStandCmd, true);
    }

    /// <summary>
    /// This goes through the breakable check, so it does nothing during an unbreakable move such as
    /// a shift that is still running.
    /// </summary>
    public void Stand(Vector3 pos, Quaternion rot, bool needEvt) {
        mStandCmd.reset = false;
        mStandCmd.pos = pos;
        mStandCmd.rot = rot;
        mStandCmd.needEvent = needEvt;
        Move(mStandCmd);
    }

    public void Stand(bool needEvt) {
        Stand(actor.position, actor.rotation, needEvt);
    }

    /// <summary>
    /// These go straight to the dir and to sub-actions without switching modes.
    /// </summary>
    public void UpdateMoveDir(Vector3 dir) {
        mMoveDir.UpdateDir(dir);
    }

    public void UpdateToDest(Vector3 dest) {
        mMoveTo.UpdateDest(dest);
    }

    public void UpdateMovePathStopping() {
        MovePathCmd cmd = mMovePath.moveCmd as MovePathCmd;
        if(cmd == null) {
            return;
        }

        // The stopping distance is the command's distance plus a body radius. With ignoreMount,
        // the actor's own body is used; otherwise the root body is used, and a missing adapter
        // counts as 0.5. For example, 1 plus a 0.5 radius gives 1.5.
        if(agent != null) {
            float stopDis = cmd.stoppingDis;
            if(cmd.ignoreMount) {
                stopDis += (actor.bodyAdapter != null ? actor.bodyAdapter.viewRadius : 0.5f);
            }
            else {
                stopDis += (actor.rootBodyAdapter != null ? actor.rootBodyAdapter.viewRadius : 0.5f);
            }
            agent.stoppingDistance = stopDis;
        }
    }

    /*
        结束移动（客户端与服务务端匹配）时需要目标关注的事件
     */
    public void ReinvokeMoveEvt() {
        // The current command's event is fired again without changing the move.
        if(mCurrCmd != null) {
            if(isMoving) {
                if(onMoveEvts != null) {
                    onMoveEvts(mCurrCmd);
                }
            }
            else if(isStanding) {
                if(onStandEvts != null) {
                    onStandEvts(mCurrCmd);
                }
            }
        }
    }
}
