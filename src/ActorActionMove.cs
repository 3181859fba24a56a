/*
 * Runs one movement mode at a time for an actor: standing, teleporting, steering in a direction,
 * walking to a point in a straight line or along a nav-mesh path, and a timed shift with an
 * optional hop. Each subclass takes its command from moveCmd in DoExecute, does per-frame work in
 * Update, and predicts where the actor will be for syncing in CalNextSyncPosition. Every subclass
 * ends its own move by calling Stand, which goes back through actor.moveAction and swaps the
 * running sub-action for the stand one. The subclasses share the actor, role, agent and transform
 * references that the base class caches when the parent is set.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// The parent must be an ActorModel, because actor casts it. DoParentChanged must run before any
/// other member, since it fills the cached references that the rest of the code uses.
/// </summary>
public class MoveSubAction : CmdBaseModel {
    public MoveAction moveAction;
    public RoleModel role;
    public NavMeshAgent agent;
    public Transform transform;
    public BaseMoveCmd moveCmd;

    public ActorModel actor {
        get{return (ActorModel)parent;}
    }

    /// <summary>
    /// With no command the move counts as breakable. Otherwise the command's own flag decides, and
    /// MoveAction.Move ignores new non-immediate commands while that flag is false.
    /// </summary>
    public bool canBreak {
        get{return moveCmd == null ? true : moveCmd.canBreak;}
    }

    public T cmdAs<T>() where T:BaseMoveCmd{
        return moveCmd as T;
    }

    /// <summary>
    /// The agent is used only when it is both enabled and placed on a NavMesh; in every other case
    /// the code moves the transform directly.
    /// </summary>
    protected bool agentIsValid {
        get {return agent.isActiveAndEnabled && agent.isOnNavMesh;}
    }

    protected override void DoParentChanged() {
        moveAction = this.actor.moveAction;
        role = this.actor.role;
        agent = this.actor.moveAction.agent;
        transform = this.actor.transform;
    }

    protected Vector3 Adjust3DPosition(Vector3 pos) {
        return ZoneService.Adjust3DPosition(pos, 25);
    }

    protected Vector3 FindDestByLength(float length) {
        return ZoneService.FindDestByLength(actor.position, actor.rotation, length);
    }

    protected Vector3 FindPosByPath(Vector3 pos) {
        return ZoneService.FindPosByPath(transform.position, pos);
    }

    /// <summary>
    /// The agent is switched off while the transform is set, so it cannot hold the actor at its old
    /// spot. Switching it back on lets it attach to the mesh at the height-adjusted position.
    /// </summary>
    protected void AdjustPos(Vector3 pos) {
        ResetPath();
        agent.enabled = false;
        transform.position = Adjust3DPosition(pos);
        agent.enabled = true;
    }

    protected void ResetPath() {
       if(agentIsValid) {
            agent.ResetPath();
            agent.Stop();
        }
    }

    /// <summary>
    /// On the mesh, the agent applies the motion. Off the mesh, the transform is shifted and then
    /// height-adjusted.
    /// </summary>
    protected void Move(Vector3 motion) {
        if(agentIsValid) {
            agent.Move(motion);
        }
        else {
            transform.position = Adjust3DPosition(transform.position + motion);
        }
    }
    
    /// <summary>
    /// A controlled actor hands standing over to its controlling actor. Any other actor is first
    /// snapped to pos if it is off the mesh, then stands at pos through MoveAction with events on.
    /// </summary>
    protected void Stand(Vector3 pos, Quaternion rot) {
        if(this.actor.isCtrlled) {
            actor.ctrlledActor.move.Stand();
        }
        else {
            if(!agentIsValid) {
                AdjustPos(pos);   
            }
            actor.moveAction.Stand(pos, rot, true);
        }
    }

    /// <summary>
    /// Same as Stand, except the actor stands where its transform is now. pos is used only to snap
    /// back onto the mesh.
    /// </summary>
    protected void StandCurrent(Vector3 pos) {
        if(this.actor.isCtrlled) {
            actor.ctrlledActor.move.Stand();
        }
        else {
            if(!agentIsValid) {
                AdjustPos(pos);   
            }
            actor.moveAction.Stand(transform.position, this.actor.rotation, true);
        }
    }

    public virtual void Update(){}
    /// <summary>
    /// The base prediction assumes no movement and returns the current position.
    /// </summary>
    public virtual Vector3 CalNextSyncPosition(float time) {
        return actor.transform.position;
    }
    private void UpdateInnerTest() {
        Debug.Log("UpdateInnerTest");
    }
}

public class MoveDirSubAction : MoveSubAction {
    private MoveDirCmd mCmd;

    /// <summary>
    /// Each frame moves dir scaled by run speed, the move speed multiplier and the frame time. For
    /// example, a unit dir at speed 5 with multiplier 1 over 0.02 s gives 0.1 units.
    /// </summary>
    public override void Update() {
        Vector3 motionPerUpdate = mCmd.dir * role.runSpeed * moveAction.adjustSpeedTimes * Time.deltaTime;
        Move(motionPerUpdate);
    }

    protected override void DoExecute() {
        ResetPath();
        mCmd = cmdAs<MoveDirCmd>();
        // The command's own dir is normalized in place, so the Update step length depends only on
        // speed.
        mCmd.dir.Normalize();
        this.actor.TurnTo(Quaternion.LookRotation(mCmd.dir), false);
    }

    public void UpdateDir(Vector3 dir) {
        mCmd.dir = dir.normalized;
        this.actor.TurnTo(Quaternion.LookRotation(mCmd.dir), false);
    }

    public override Vector3 CalNextSyncPosition(float time) {
        return transform.position + mCmd.dir * role.runSpeed * time;
    }
}

public class MoveToBaseSubAction : MoveSubAction {
    public virtual void UpdateDest(Vector3 dest) {}
}

public class MoveLineSubAction : MoveToBaseSubAction {
    private MoveToBaseCmd mCmd;
    private Vector3 mMoveDir;
    private float mSqrDistance;
    private Vector3 mMotionTotal;
    private float mSqrStopDistance = 0.01f;

    /// <summary>
    /// The move ends when the remaining distance is within the stopping radius. Both values are
    /// squared, so no square root is needed.
    /// </summary>
    public override void Update() {
        if(mSqrDistance <= mSqrStopDistance) {
            Stand(actor.position, actor.rotation);
            return;
        }

        Vector3 motionPerUpdate = mMoveDir * role.runSpeed * moveAction.adjustSpeedTimes * Time.deltaTime;
        mMotionTotal += motionPerUpdate;
        // All steps point along the same flattened direction, so the length of their sum equals
        // the distance travelled. For example, 2 units at 0.5 per frame reaches 4 against
        // mSqrDistance 4 on the fourth frame; that last step is still applied before standing.
        if(mMotionTotal.sqrMagnitude >= mSqrDistance) {
            Move(motionPerUpdate);
            Stand(actor.position, actor.rotation);
        }
        else {
            Move(motionPerUpdate);
        }
    }

    protected override void DoExecute() {
        ResetPath();

        mCmd = cmdAs<MoveToCmd>();
        // This replaces the 0.01 default set on the field, so the stop radius comes from the
        // command.
        mSqrStopDistance = mCmd.stoppingDis * mCmd.stoppingDis;

        UpdateDest(mCmd.dest);
    }

    /// <summary>
    /// Motion is horizontal only, because y is zeroed before the distance is taken. The accumulated
    /// motion restarts from zero, so a new destination is measured from the current position.
    /// </summary>
    public override void UpdateDest(Vector3 dest) {
        mCmd.dest = dest;
        mMoveDir = dest - transform.position;
        mMoveDir.y = 0;
        mSqrDistance = mMoveDir.sqrMagnitude;
        mMotionTotal = Vector3.zero;
        mMoveDir.Normalize();
        // The turn is skipped when the target is already within the stop radius, which avoids a
        // look rotation toward a near-zero vector.
        if(mSqrDistance >= mSqrStopDistance) {
            this.actor.TurnTo(Quaternion.LookRotation(mMoveDir), false);
        }
    }

    public override Vector3 CalNextSyncPosition(float time) {
        return transform.position + mMoveDir * role.runSpeed * time;
    }
}

public class MovePathSubAction : MoveToBaseSubAction {
    private MoveToBaseCmd mCmd;

    private void TurnToNextCornor() {
        if(agentIsValid) {
            Vector3 steeringForward = agent.steeringTarget - actor.position;
            steeringForward.y = 0;
            if(steeringForward != Vector3.zero) {
                actor.TurnTo(Quaternion.LookRotation(steeringForward), false);
            }
        }
    }

    /// <summary>
    /// Arrival means being within the agent's stopping distance and also having no path or zero
    /// velocity. Until then, only facing is handled here, because the agent moves the actor itself.
    /// </summary>
    public override void Update() {
        if(Vector3.Distance(agent.destination, transform.position) <= agent.stoppingDistance) {
            if(!agent.hasPath || agent.velocity.sqrMagnitude == 0f) {
                StandCurrent(mCmd.dest);
            }
            else {
                TurnToNextCornor();
            }
        }
        else {
            TurnToNextCornor();
        }
    }

    private void MoveTo() {
        agent.speed = role.runSpeed * moveAction.adjustSpeedTimes;
        agent.destination = mCmd.dest;
        agent.Resume();
    }

    protected override void DoExecute() {
        mCmd = cmdAs<MoveToBaseCmd>();
        UpdateDest(mCmd.dest);
    }

    protected override void DoUnexecute() {
    }

    /// <summary>
    /// If the agent is off the mesh, one snap-and-retry is made. If it is still invalid, the actor
    /// is placed at the destination and stands there instead of pathing.
    /// </summary>
    public override void UpdateDest(Vector3 dest) {
        mCmd.dest = dest;
        agent.stoppingDistance = mCmd.stoppingDis;
        if(agentIsValid) {
            MoveTo();
        }
        else {
            AdjustPos(transform.position);
            if(agentIsValid) {
                MoveTo();
            }
            else {
                Stand(mCmd.dest, actor.rotation);
                //warnning  : 无法寻路
            }
        }
    }

    /// <summary>
    /// The prediction heads straight toward the agent's next corner at run speed; the speed
    /// multiplier is not applied.
    /// </summary>
    public override Vector3 CalNextSyncPosition(float time) {
        Vector3 steeringDir = agent.steeringTarget - actor.position;
        steeringDir.y = 0;
        steeringDir.Normalize();
        return transform.position + steeringDir * role.runSpeed * time;
    }
}

public class MoveToSubAction : MoveSubAction {
    private MoveToBaseSubAction mCurrMoveToAct = null;
    private MoveLineSubAction mLineAct = new MoveLineSubAction();
    private MovePathSubAction mPathAct = new MovePathSubAction();

    /// <summary>
    /// The two inner handlers are not registered with MoveAction, so they get the parent here to
    /// fill their own cached references.
    /// </summary>
    protected override void DoParentChanged() {
        base.DoParentChanged();
        mLineAct.parent = parent;
        mPathAct.parent = parent;
    }

    protected override void DoExecute() {
        MoveToBaseCmd cmd = cmdAs<MoveToBaseCmd>();
        UpdateDest(cmd.dest);
    }

    protected override void DoUnexecute() {
    }

    /// <summary>
    /// The speed multiplier is refreshed first, so the chosen handler reads the new value.
    /// </summary>
    public void UpdateDest(Vector3 dest) {
        moveAction.UpdateAdjustSpeedTimes(dest);
        MoveSubAction lastMoveToAct = mCurrMoveToAct;
        // This holds the plain distance, not its square. A destination more than 3 units away uses
        // nav-mesh pathing; one at 3 units or less uses the straight-line walk.
        float sqrDis = Vector3.Distance(transform.position, dest);
        if(sqrDis > 3) {
            mCurrMoveToAct = mPathAct;
        }
        else {
            mCurrMoveToAct = mLineAct;
        }
        // The handler needs the current command before Execute, because its DoExecute reads it
        // through cmdAs.
        mCurrMoveToAct.moveCmd = moveCmd;
        // When the same handler stays chosen, only its destination is updated so its state carries
        // on. A newly chosen handler is fully executed instead.
        if(lastMoveToAct == mCurrMoveToAct) {
            mCurrMoveToAct.UpdateDest(dest);
        }
        else {
            mCurrMoveToAct.Execute();
        }
    }

    public override void Update() {
        if(mCurrMoveToAct != null) {
            mCurrMoveToAct.Update();
        }
    }

    public override Vector3 CalNextSyncPosition(float time) {
        return mCurrMoveToAct != null ? mCurrMoveToAct.CalNextSyncPosition(time) : transform.position;
    }
}

public class TransSubAction : MoveSubAction {
    private TransCmd mCmd;

    protected override void DoExecute() {
        ResetPath();

        mCmd = cmdAs<TransCmd>();
        // The teleport happens at once through AdjustPos. CalNextSyncPosition then reports the
        // target directly.
        AdjustPos(mCmd.destPos);
    }

    public override Vector3 CalNextSyncPosition(float time) {
        return mCmd != null ? mCmd.destPos : base.CalNextSyncPosition(time);
    }
}

public class ShiftSubAction : MoveSubAction {
    private ShiftCmd mCmd;
    private Vector3 mDest;
    private Vector3 mSrc;
    private float mBeginTime;

    private Vector3 mPos;
    private Vector3 mVelocity = Vector3.zero;
    private bool mUpdateHeight;
    private float g = 15.0f;
	private float maxHeight;
    private float curHeight;
    private float v0;
    private float timeduration;
    private Vector3 mHeightVec;

    /// <summary>
    /// The hop height follows v0·t − g·t²/2 and is floored at 0. For example, g 15 and height 1.2
    /// give v0 6, a peak of 1.2 at 0.4 s, and a return to 0 at 0.8 s.
    /// </summary>
    private void UpdateHeight() {
        timeduration += Time.deltaTime;
        curHeight = (v0 * timeduration) - (g * timeduration * timeduration * 0.5f);
        mHeightVec.y = curHeight > 0 ? curHeight : 0;
    }

    private void UpdateConstPos() {
        // This is the fraction of shiftTime that has passed; Lerp clamps it, so the position stops
        // at mDest. For example, 0.25 s into a 0.5 s shift places the actor halfway.
        float time = (Time.time - mBeginTime) / mCmd.shiftTime;
        transform.position = Vector3.Lerp(mSrc, mDest, time) + mHeightVec;
        if(time >= 1) {
            // canBreak is set before Stand, because Stand goes through MoveAction.Move, which
            // would otherwise reject the stand command while the shift is unbreakable.
            mCmd.canBreak = true;
            Stand(mDest, actor.rotation);
            //move complete
        }
    }

    private void UpdateDampPos() {
        // Damping eases toward mDest over about shiftTime. The shift counts as done within 0.1
        // units, because 0.01 is compared against the squared distance.
        mPos = Vector3.SmoothDamp(mPos, mDest, ref mVelocity, mCmd.shiftTime);
        bool complete = (mPos - mDest).sqrMagnitude <= 0.01f;
        transform.position = mPos + mHeightVec;
        if(complete) {
            mCmd.canBreak = true;
            Stand(mDest, actor.rotation);
            //move complete
        }
    }

    public override void Update() {
        if(mUpdateHeight) {
            UpdateHeight();
        }

        switch(mCmd.shiftMode) {   
            case ShiftCmd.ShiftModel.damp:
                UpdateDampPos();
                break;
            default:
                UpdateConstPos();
                break;
        }
    }

    protected override void DoExecute() {
        base.Unexecute();
        
        ResetPath();

        mCmd = cmdAs<ShiftCmd>();
        mDest = mCmd.destPos;
        mSrc = actor.position;
        mBeginTime = Time.time;

        mPos = transform.position;
        mVelocity = Vector3.zero;
        mUpdateHeight = mCmd.height > 0.01f;
        g = mCmd.gravity;
		maxHeight = mCmd.height;
        timeduration = 0;
        // This start speed makes the hop peak exactly at the command's height under the command's
        // gravity.
        v0 = Mathf.Sqrt(2 * g * maxHeight);
        mHeightVec = Vector3.zero;
        // The agent stays off for the whole shift, so direct transform writes are not overridden;
        // DoUnexecute turns it back on.
        agent.enabled = false;
    }

    protected override void DoUnexecute() {
        agent.enabled = true;
        base.DoUnexecute();
    }
    
    public override Vector3 CalNextSyncPosition(float time) {
        return mCmd != null ? mCmd.destPos : base.CalNextSyncPosition(time);
    }
}

public class StandSubAction : MoveSubAction {
    protected override void DoExecute() {
        StandCmd cmd = cmdAs<StandCmd>();
        // A reset, or an agent off the mesh, snaps the actor to cmd.pos. Otherwise only the path
        // is cleared, and the actor stays where it is.
        if(cmd.reset || !agentIsValid) {
            AdjustPos(cmd.pos);
        }
        else {
            ResetPath();
        }
        this.actor.TurnTo(cmd.rot, false);
    }
}
