/*
 * Moves the controlled actor toward a focus target until the focus skill is in range, then
 * publishes that skill through validSkill for the scheme to fire. DoThink runs a small state
 * machine. In follow, it measures distance and offers the skill once the actor is within best
 * distance or the padded target radius. In close, it only approaches. In useing, it moves only if
 * the current skill allows moving while performing. Call SetFocusTarget before SetFocusSkill,
 * because the latter compares the target to the role and derives its distances from the skill.
 */
using UnityEngine;

public class FollowExecutor : RoleBaseExecutor {
    /// <summary>
    /// close approaches without offering a skill, follow approaches and offers the skill, and
    /// useing holds still while a skill performs.
    /// </summary>
    public enum MoveState {
        close,
        follow,
        useing,
    }

    #region Public Prop/Filed.
    public RoleModel focusTarget { get; private set; }
    public SkillModel focusSkill { get; private set; }
    public SkillModel validSkill { get; private set; }

    /// <summary>
    /// These are defaults until SetFocusSkill and SetFocusTarget overwrite them.
    /// </summary>
    private float mMinDistance = 1;
    private float mBestDistance = 10;
    private float mTotalRadius = 0;
    private MoveState mMoveState;

    private bool mUseSkill;
    private float mDistance;
    private bool canMoveWhenPerform { get { return ctrlledActor.useSkill.canMoveWhenPerform; } }

    // Check
    private float mLastCheckTime;
    /// <summary>
    /// This baseline is reset on init, pause and resume so that movement progress is measured from
    /// a fresh point.
    /// </summary>
    private Vector3 mLastCheckPosition;

    // MovePath
    private float mLastMovePathTime;
    #endregion
    #region Private Method.
    private Vector3 dirToTarget { get { return focusTarget.mainActor.position - this.actor.position; } }
    private void SetState(MoveState value) {
        if (value == mMoveState) return;
        mMoveState = value;
    }

    /// <summary>
    /// validSkill is cleared on every think, so the scheme sees a skill only on frames where range
    /// and usability hold. Example: bestDis 6 gives mBestDistance 5.5, so at distance 5 the skill
    /// is offered and at 7 the actor keeps closing in.
    /// </summary>
    private void FollowTarget() {
        validSkill = null;
        if (role.canUseSkill && focusSkill.validForSelf) {
            if (mDistance <= mTotalRadius || mDistance <= mBestDistance) {
                validSkill = focusSkill;
            } else CloseTarget();
        } else CloseTarget();
    }

    /// <summary>
    /// The approach limit is mBestDistance when skills are usable, else the default normal skill's
    /// maxDis. Beyond the limit the actor paths. Inside mMinDistance it stands only if skills are
    /// unusable or there is no target. In between it stands when needStand is set, otherwise it
    /// steps straight toward the target.
    /// </summary>
    private void CloseTarget(bool needStand = false) {
        float maxDistance = role.canUseSkill ? mBestDistance : actorAI.defaultNormalSkill.extModel.maxDis;
        if (mDistance > maxDistance) MovePath(focusTarget.mainActor.position, maxDistance);
        else if (mDistance < mMinDistance) {
            if (!role.canUseSkill || focusTarget == null) ctrlledActor.move.Stand();
        } else if (needStand) ctrlledActor.move.Stand();
        else MoveDir(dirToTarget);
    }

    /// <summary>
    /// Zeroing y keeps the step horizontal. When movement is blocked or the target is dead, the
    /// actor stands instead.
    /// </summary>
    private void MoveDir(Vector3 dir) {
        dir.y = 0;
        if (ctrlledActor.move.canMove && !focusTarget.isDeaded) ctrlledActor.move.MoveDir(dir);
        else ctrlledActor.move.Stand();
    }

    /// <summary>
    /// Under 3 units the actor steers directly instead of pathing. Path requests go out at most
    /// every 0.3 s and stop short by the padded radius. Example: stoppingDis 5.5 with mTotalRadius
    /// 1.0 requests a stop at 4.5.
    /// </summary>
    private void MovePath(Vector3 dest, float stoppingDis) {
        if (mDistance < 3) MoveDir(dirToTarget);
        else if (ctrlledActor.move.canMove) {
            if (Time.time - mLastMovePathTime > 0.3f) {
                mLastMovePathTime = Time.time;
                ctrlledActor.move.MovePath(dest, stoppingDis - mTotalRadius);
            }
        } else ctrlledActor.move.Stand();
    }

    private void CheckBlocked() {
        bool ismoving = this.actor.moveAction.isMoving;
        if (!ismoving) {
            mLastCheckTime = Time.time;
            mLastCheckPosition = this.actor.position;
        } else if (actorAI.isAuto && Time.time - mLastCheckTime >= 1.0f) {
            var moveDistanceSpeed = this.actor.Distance(mLastCheckPosition);
            if (moveDistanceSpeed * 2.5 < this.actor.role.runSpeed) {
                ActorModel lll = null;
                ZoneService.SetSelectedActor(lll);
                scheme.Completed();
            }

            mLastCheckTime = Time.time;
            mLastCheckPosition = this.actor.position;
        }
    }

    protected override void DoInit() {
        base.DoInit();

        SetState(MoveState.close);
        validSkill = null;
        mLastCheckTime = Time.time;
        if (this.actor != null) mLastCheckPosition = this.actor.position;
    }

    /// <summary>
    /// Hands movement over untouched to a following MoveScheme; any other next mind stops the
    /// actor.
    /// </summary>
    protected override void DoFinal(BaseMind nextMind) {
        base.DoFinal(nextMind);
        if (!(nextMind is MoveScheme)) ctrlledActor.move.Stand();
    }

    /// <summary>
    /// Distance is measured from role.mainActor. In the useing state it isn't refreshed unless the
    /// skill allows moving while performing.
    /// </summary>
    protected override void DoThink() {
        if (focusTarget == null || focusTarget.mainActor == null) return;

        switch (mMoveState) {
            case MoveState.follow:
                mDistance = role.mainActor.Distance(focusTarget.mainActor);
                FollowTarget();
                break;
            case MoveState.close:
                mDistance = role.mainActor.Distance(focusTarget.mainActor);
                CloseTarget(true);
                break;
            case MoveState.useing:
                if (canMoveWhenPerform) {
                    mDistance = role.mainActor.Distance(focusTarget.mainActor);
                    CloseTarget(true);
                }
                break;
        }
    }

    protected override void DoPause() {
        base.DoPause();

        mLastCheckTime = Time.time;
        if (this.actor != null) mLastCheckPosition = this.actor.position;
    }

    protected override void DoResume() {

        mLastCheckTime = Time.time;
        if (this.actor != null) mLastCheckPosition = this.actor.position;

        base.DoResume();
    }
    #endregion
    #region Public Method.
    /// <summary>
    /// The target radius is padded by 0.1, so radius 0.9 gives 1.0. With no target or no role it
    /// becomes float.MaxValue, and then every distance counts as within radius.
    /// </summary>
    public void SetFocusTarget(RoleModel value) {
        focusTarget = value;
        mLastMovePathTime = 0;

        if (focusTarget != null && role != null) {
            mTotalRadius = focusTarget.radius + 0.1f;
        } else mTotalRadius = float.MaxValue;
    }

    /// <summary>
    /// For a self-targeted focus, both distances become float.MaxValue, so FollowTarget offers the
    /// skill at once and CloseTarget never paths. Otherwise bestDis is reduced by 0.5 and clamped:
    /// bestDis 0.8 gives 0.3, which is raised to 0.5, and a negative minDis becomes 0.
    /// </summary>
    public void SetFocusSkill(SkillModel skill) {
        if (skill == null) {
            Debug.LogError("Skill can't be null!");
            return;
        }
        validSkill = null;
        focusSkill = skill;
        mUseSkill = skill.validForSelf;

        if (focusTarget == role) {
            SetState(MoveState.follow);
            mMinDistance = mBestDistance = float.MaxValue;
            return;
        }

        if (mUseSkill) SetState(MoveState.follow);
        else SetState(MoveState.close);
        mMinDistance = focusSkill.extModel.minDis;
        mBestDistance = focusSkill.extModel.bestDis - 0.5f;

        if (mMinDistance <= 0) mMinDistance = 0;
        if (mBestDistance <= 0.5f) mBestDistance = 0.5f;
    }

    /// <summary>
    /// Switches to the useing state, in which DoThink only follows if the skill allows moving while
    /// it performs.
    /// </summary>
    public void UseSkilling() {
        SetState(MoveState.useing);
    }
    #endregion
}
