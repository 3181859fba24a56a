/*
 * Binds a RoleModel datum to an on-screen actor. It loads the body view (mount, single view or
 * equipment views, and shadow) and sizes the collider and head point to the loaded body. Movement,
 * skills, shifts and incoming hits reach the actor as commands queued or run through cmdExecutor.
 * Assigning datum initializes or finalizes the move, skill and buff actions and subscribes to
 * body-root changes, so the actor's size is recomputed whenever the root changes. While isCtrlled
 * is set, server-driven moves, skills and shifts are skipped, and a CtrlledActorModel is instanced
 * under the actor's transform. When called, _CheckFightState clears the fighting flag after four
 * seconds without combat, and _CheckVisual rebuilds the view if no body adapter appears within
 * three seconds.
 */
using UnityEngine;
using System.Collections.Generic;

[InstModel("actor")]
public class ActorModel : ViewModelBase, IAnimEventAdapter, IParticlesAdapter
{
    public bool isMain { get { return actorType == ActorType.main; } }
    public bool isSub { get { return actorType == ActorType.sub; } }
    /// <summary>
    /// Preview mode forces the view visible in DoUpdateView and drops the body view offset in
    /// UpdateActorView.
    /// </summary>
    public bool isPreview { get; private set; }
    public ActorType actorType;
    /// <summary>
    /// Most members below dereference role without a null check, so they assume a role datum is
    /// assigned.
    /// </summary>
    public RoleModel role { get { return datumAs<RoleModel>(); } }
    private ActorCareerDef mCareerDef;
    /// <summary>
    /// Resolved lazily and cached. The lookup happens only when the role's zoneObject has a career
    /// above 0. While career is 0 this returns null and retries on the next read, and once cached
    /// the value stays until SetCareerDef replaces it.
    /// </summary>
    public ActorCareerDef careerDef
    {
        get
        {
            if (mCareerDef == null && role != null && role.zoneObject != null && role.zoneObject.career > 0)
            {
                mCareerDef = ZoneService.GetActorCareerDef(role.zoneObject.career, role.zoneObject.sex);
            }
            return mCareerDef;
        }
    }
    public ActorBodyAdapter bodyAdapter { get { return bodyView.bodyAdapter; } }
    public ActorBodyAdapter mountAdapter { get { return bodyView.mountAdapter; } }
    public ActorBodyAdapter rootBodyAdapter { get { return bodyView.rootBodyAdapter; } }
    public Vector3 position { get { return mTrans.position; } }
    public Vector3 viewPosition { get { return bodyView.transform.position; } }
    [ShowProperty]
    public Quaternion rotation { get; private set; }
    [ShowProperty]
    public float dir { get { return rotation.eulerAngles.y; } }
    public float radius { get; private set; }
    public float height { get; private set; }
    public bool disableAdjustPos { get; private set; }

    [ShowProperty]
    public bool isPerforming
    {
        get
        {
            if (performance != null)
            {
                return performance.performing;
            }
            return false;
        }
    }
    /// <summary>
    /// With no performance this reports true, so an idle actor counts as having finished its
    /// action.
    /// </summary>
    [ShowProperty]
    public bool isPerformingActionOver
    {
        get
        {
            if (performance != null)
            {
                return performance.performingActionOvered;
            }
            return true;
        }
    }
    [ShowProperty]
    public PerformanceBaseModel performance { get; private set; }
    [ShowProperty]
    public int performanceCfgId
    {
        get
        {
            if (performance != null)
            {
                return performance.cfgId;
            }
            return 0;
        }
    }
    /// <summary>
    /// Combines the role's flag with this view's own flag; unlike DoUpdateView it ignores
    /// isPreview.
    /// </summary>
    public bool reallyVisible { get { return role != null && role.visible && visible; } }
    //战斗状态
    public bool isFighting { get; private set; }
    /// <summary>
    /// Raised at the end of every UpdateActorView, after radius, height and the collider are
    /// updated.
    /// </summary>
    public System.Action onSizeChangedEvts;
    /// <summary>
    /// Raised by SetFighting only on an actual change of the fighting state, with the new value.
    /// </summary>
    public System.Action<bool> onFightingStateChangedEvts;
    public System.Action<int> _onAttackedEvts;
    /// <summary>
    /// Raised by _Attacked for every hit, heals included.
    /// </summary>
    public System.Action<AttackedCmd> onBeHurtEvts;
    public CapsuleCollider capCollider;
    public MoveAction moveAction;
    public SkillAction skillAction;
    public BuffAction buffAction;
    public ActorCmdExecutor cmdExecutor;
    public Transform bodyMid;
    public Transform bodyHead;
    public ActorViewModel bodyView;
    /// <summary>
    /// Set in Awake and refreshed on every SetFighting(true); _CheckFightState measures the
    /// four-second timeout from it.
    /// </summary>
    private float mLastFightStateTime;//最近一次状态变更时间
    private Transform mTrans;
    private ModelFlyoutModel mFlyout;
    public bool isCtrlled { get; private set; }
    public CtrlledActorModel ctrlledActor { get; private set; }
    /// <summary>
    /// Records the spawn action for BornSkill. It counts as valid while action is non-empty, and
    /// _Borned clears action to mark the spawn as done.
    /// </summary>
    public class BornInfo
    {
        public string action;
        public float time;
        public bool valid
        {
            get
            {
                return !string.IsNullOrEmpty(action);
            }
        }
        public void _Borned()
        {
            action = null;
        }
    }
    public BornInfo bornInfo = new BornInfo();

    /// <summary>
    /// Starts hidden with an identity rotation. It caches the transform used by position, Distance
    /// and TurnTo, and starts the fight-state clock.
    /// </summary>
    private void Awake()
    {
        visible = false;
        rotation = Quaternion.identity;
        mTrans = transform;
        mLastFightStateTime = Time.time;
    }
    /// <summary>
    /// A null datum finalizes the three actions and returns early. Otherwise the executor and body
    /// view are pointed at this actor before the actions initialize. Removing the handler before
    /// adding it keeps a single root-change subscription across repeated datum assignments.
    /// </summary>
    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        if (datum == null)
        {
            moveAction.Final();
            skillAction.Final();
            buffAction.Final();
            return;
        }
        cmdExecutor.datum = this;
        bodyView.datum = this;
        moveAction.Init();
        skillAction.Init();
        buffAction.Init();
        bodyView.onRootChangedEvts -= OnRootChangedEvt;
        bodyView.onRootChangedEvts += OnRootChangedEvt;
    }
    private void OnRootChangedEvt(ActorViewModel view)
    {
        UpdateActorView();
    }
    protected override void DoVisibleChanged()
    {
        base.DoVisibleChanged();
        Refresh();
    }
    private float mLastUpdateVisible;
    /// <summary>
    /// Without a role the view is cleared. Otherwise the effective visibility is the role flag and
    /// own flag together, or preview. The update is skipped only when the actor is already hidden
    /// and stays hidden, so every update while visible reapplies the mount and views. The timestamp
    /// feeds the three-second fallback in _CheckVisual.
    /// </summary>
    protected override void DoUpdateView()
    {
        if (role == null)
        {
            bodyView.ClearView();
            bodyView.UpdateShadow();
            return;
        }
        var vsb = (role.visible && visible) || isPreview;

        if (!vsb && mFinalVisible == vsb)
        {
            return;
        }
        mFinalVisible = vsb;
        mLastUpdateVisible = Time.realtimeSinceStartup;
        UpdateVisible(vsb);
    }

    private void UpdateVisible(bool vsb)
    {
        if (vsb)
        {
            // Views load immediately only when the role asks for it and the game is not loading.
            bool imm = role.updateViewImm && !GameService.isLoading;
            // Only main actors get the mount; sub actors skip it.
            if (actorType.Equals(ActorType.main))
            {
                //这里要注意，如果mount是多骨架，那么座位对应的mainActor之mview才是有用的MainBoneHub
                bodyView.ChangeMount(role.mountViewPrefab, role.mountSeatIdx, imm);
            }
            // View modes other than these two leave the current views untouched, but the shadow is
            // still updated.
            switch (role.viewMode)
            {
                case RoleModel.ViewMode.singleView: bodyView.ChangeSingleView(role.singleViewPrefab, imm); break;
                case RoleModel.ViewMode.equipView: bodyView.ChangeEquipViews(role.equipViews, imm); break;
            }
            bodyView.UpdateShadow();
        }
        else
        {
            bodyView.ClearView();
            bodyView.UpdateShadow();
        }
    }
    /// <summary>
    /// Last effective visibility applied by DoUpdateView; _CheckVisual does nothing while it is
    /// false.
    /// </summary>
    private bool mFinalVisible;
    /// <summary>
    /// The parameterless UpdateVisible can only switch the actor to visible, so turning preview off
    /// does not hide it here.
    /// </summary>
    public void SetPreview(bool value)
    {
        isPreview = value;
        UpdateVisible();
    }
    public void SetCareerDef(ActorCareerDef value)
    {
        mCareerDef = value;
        UpdateVisible();
    }
    public void SetDisableAdjustPos(bool value)
    {
        disableAdjustPos = value;
    }
    /// <summary>
    /// Each size value comes from the root body adapter, or from the role when there is no adapter,
    /// or a default when there is no role. Radius is floored at 0.3 and 0.5 is added to height.
    /// With no adapter and a role of radius 0.2 and height 1.8, the result is radius 0.3 and height
    /// 2.3; with no role it is radius 1 and height 2.5.
    /// </summary>
    public void UpdateActorView()
    {
        mFlyout = bodyView.rootBodyAdapter != null ? bodyView.rootBodyAdapter.flyout : null;
        radius = bodyView.rootBodyAdapter != null ? bodyView.rootBodyAdapter.viewRadius
            : role != null ? role.radius : 1;
        radius = radius < 0.3f ? 0.3f : radius;
        height = bodyView.rootBodyAdapter != null ? bodyView.rootBodyAdapter.viewHeight
            : role != null ? role.height : 2;
        height += 0.5f;
        var offset = this.bodyView.viewOffset;
        if (isPreview)
        {
            offset = Vector3.zero;
        }
        if (bodyHead != null)
        {
            bodyHead.localPosition = new Vector3(0, height, 0) + offset;
        }
        if (capCollider != null)
        {
            // The collider radius is capped at 2 and its center sits at half height plus the
            // offset, so the capsule spans from offset up to offset plus height, ending at the
            // head point.
            capCollider.radius = Mathf.Min(radius, 2);
            capCollider.height = height;
            capCollider.center = new Vector3(0, height / 2, 0) + offset;
        }
        if (onSizeChangedEvts != null)
        {
            onSizeChangedEvts();
        }
    }
    /// <summary>
    /// Only ever sets visible to true, when ActorService allows it; it never hides the actor.
    /// </summary>
    public void UpdateVisible()
    {
        if (!visible)
        {
            visible = ActorService.TestActorVisible(this);
        }
    }
    /// <summary>
    /// The same pair goes to both the move action and the body view, so motion and animation
    /// receive matching values.
    /// </summary>
    public void ChangeSpeed(float rs, float ws)
    {
        moveAction.ChangeSpeed(rs, ws);
        bodyView.ChangeSpeed(rs, ws);
    }
    /// <summary>
    /// Acts only when the role cannot move. A performing actor is stopped with Stand(false), a
    /// moving one with Stand(true), and an idle actor that is not performing is left alone.
    /// </summary>
    public void ChangeAbilityMask()
    {
        if (!role.canMove)
        {
            if (isPerforming)
            {
                moveAction.Stand(false);//沉默
            }
            else if (moveAction.isMoving)
            {
                moveAction.Stand(true);//定身
            }
        }
    }
    /// <summary>
    /// Horizontal distance only: both heights are zeroed, so from (0,5,0) to (3,0,4) the result is
    /// 5. A missing transform yields float.MaxValue.
    /// </summary>
    public float Distance(Vector3 targetPos)
    {
        if (mTrans == null) return float.MaxValue;
        var curPos = mTrans.position;
        curPos.y = 0;
        targetPos.y = 0;
        return Vector3.Distance(curPos, targetPos);
    }
    public float Distance(Transform target)
    {
        if (target != null)
        {
            return Distance(target.position);
        }
        return float.MaxValue;
    }
    /// <summary>
    /// Subtracts the target role's radius to give the distance to its edge. Centers 5 apart with
    /// radius 0.5 give 4.5, and the result can go negative when the actors overlap. A null target
    /// gives float.MaxValue.
    /// </summary>
    public float Distance(ActorModel target)
    {
        if (target != null)
        {
            return Distance(target.mTrans) - target.role.radius;
        }
        return float.MaxValue;
    }
    /// <summary>
    /// Returns the current rotation when pos equals the root position. Otherwise it looks from the
    /// body view's position toward pos on the horizontal plane.
    /// </summary>
    public Quaternion Direction(Vector3 pos)
    {
        if (position == pos)
        {
            return rotation;
        }
        var dir = pos - bodyView.transform.position;
        dir.y = 0;
        return Quaternion.LookRotation(dir);
    }
    /// <summary>
    /// The body view is told about the change first. On true, the controlled-actor prefab is
    /// instanced under this transform only if none exists yet; on false, its game object is
    /// destroyed.
    /// </summary>
    public void SetCtrlled(bool value)
    {
        isCtrlled = value;
        if (bodyView != null)
        {
            bodyView.UpdateBodyCtrlled();
        }
        if (isCtrlled)
        {
            if (ctrlledActor == null)
            {
                ctrlledActor = ResourcesService.LoadAndInstance<CtrlledActorModel>(
                    "RolePrefab/CtrlledActor", mTrans);
                if (ctrlledActor != null)
                {
                    ctrlledActor.datum = this;
                }
            }
        }
        else
        {
            if (ctrlledActor != null)
            {
                GameObject.Destroy(ctrlledActor.gameObject);
            }
        }
    }
    public void SetColliderValid(bool value)
    {
        if (capCollider != null)
        {
            capCollider.enabled = value;
        }
    }
    /// <summary>
    /// TurnTo runs before moveAction.Reset so the reset uses the new rotation. Pending serial
    /// commands are dropped, the camera snaps for the controlled actor, and the collider is
    /// re-enabled.
    /// </summary>
    public void Born(Vector3 pos, Quaternion rot)
    {
        TurnTo(rot, true);
        cmdExecutor.ResetSerialCmd();
        moveAction.Reset(pos, rotation);
        if (isCtrlled)
        {
            CameraService.MoveCameraImm();
        }
        SetColliderValid(true);
    }
    /// <summary>
    /// An empty act returns without touching bornInfo. Otherwise bornInfo records the act and time,
    /// and a sample skill command with no target or performance is queued as a serial command.
    /// </summary>
    public void BornSkill(string act, float actTime)
    {
        if (string.IsNullOrEmpty(act))
        {
            return;
        }
        bornInfo.action = act;
        bornInfo.time = actTime;
        var spCmd = ActorCmdFactory.CreateSampleSkillCmd();
        spCmd.sender = role;
        spCmd.target = null;
        spCmd.performance = null;
        spCmd.delayTime = 0;
        spCmd.act = act;
        spCmd.actTime = actTime;
        spCmd.actTime = 0;
        cmdExecutor.AddSerialCmd(spCmd);
    }
    /// <summary>
    /// The direction is flattened to the horizontal plane. Without imm only the stored rotation
    /// changes and the body view is not snapped.
    /// </summary>
    public void TurnTo(Vector3 pos, bool imm = false)
    {
        Vector3 dir = pos - mTrans.position;
        dir.y = 0;
        TurnTo(Quaternion.LookRotation(dir), imm);
    }
    public void TurnTo(Quaternion rot, bool imm = false)
    {
        rotation = rot;
        if (imm)
        {
            bodyView.TurnToImm();
        }
    }
    /// <summary>
    /// Snaps the actor to the server source position when it has drifted too far. The controlled
    /// actor measures its distance to the destination, others measure it to the source. For
    /// example, a non-controlled actor 15 away from pos with max 12 is reset to pos.
    /// </summary>
    public void AdjustSrcPosFromSer(Vector3 pos, Vector3 dest, float max)
    {
        if (isCtrlled)
        {
            float dis = this.Distance(dest);
            if (dis > max)
            {
                Debug.Log(string.Format("AdjustPos: {0} {1} {2} {3} {4}", pos, dest, role.position, dis, max));
                moveAction.Reset(pos, rotation);
            }
        }
        else
        {
            float dis = Distance(pos);
            if (dis > max)
            {
                moveAction.Reset(pos, rotation);
            }
        }
    }
    /// <summary>
    /// Shift move types tolerate a drift of 20, other types 12. The controlled actor gets only the
    /// correction and never queues the move.
    /// </summary>
    public void Move(Vector3 src, Vector3 dest, BaseMoveCmd.MoveType moveType)
    {
        var isShift = BaseMoveCmd.IsShift(moveType);
        if (!disableAdjustPos)
        {
            AdjustSrcPosFromSer(src, dest, isShift ? 20 : 12);
        }
        if (isCtrlled)
        {
            return;
        }
        cmdExecutor.MoveTo(dest, moveType);
    }
    /// <summary>
    /// Wraps the single target into lists. targetPos is always added, so the position list has one
    /// entry even when targetRole is null.
    /// </summary>
    public bool UseSkill(
        SkillModel skill,
        Vector3 pos,
        Quaternion rot,
        RoleModel targetRole,
        Vector3 targetPos
        )
    {
        if (!skill.hasAnim)
        {
            return false;
        }
        var targetRoles = new List<RoleModel>();
        if (targetRole != null)
        {
            targetRoles.Add(targetRole);
        }
        var pos1 = new List<Vector3>();
        pos1.Add(targetPos);
        return UseSkill(skill, pos, rot, targetRoles, pos1);
    }
    /// <summary>
    /// A skill without animation returns false and queues nothing. For the controlled actor,
    /// AssistService is notified and true is returned without building a command.
    /// </summary>
    public bool UseSkill(
        SkillModel skill,
        Vector3 pos,
        Quaternion rot,
        List<RoleModel> targetRoles,
        List<Vector3> targetPoses
        )
    {
        if (!skill.hasAnim)
        {
            return false;
        }
        if (isCtrlled)
        {
            AssistService.UsedSkill(skill);
            return true;
        }

        var cmd = ActorCmdFactory.CreateSkillCmd();
        cmd.performance = skill;
        cmd.action = skillAction;
        cmd.pos = pos;
        cmd.rot = rot;
        cmd.skill = skill;
        cmd.SetTargets(targetRoles, targetPoses);
        cmdExecutor.UseSkill(cmd);
        return true;
    }
    public void SkillSingOver(SkillModel skill)
    {
        if (isCtrlled)
        {
            return;
        }
    }
    /// <summary>
    /// False when there is no current skill or it is not performing; otherwise the skill decides.
    /// </summary>
    public bool _CanBreakByHurt()
    {
        var skill = skillAction.currSkill;
        if (skill == null || !skill.performing)
        {
            return false;
        }

        return skill.CanBreakByHurt();
    }
    public void BreakSkill(SkillModel skill)
    {
        skillAction.BreakSkill(skill);
    }
    public void BreakManulSkill()
    {
        //为了弥补服务器同步的时间差，手动取消技能的时候，立刻就取消前端表现模型
        if (ctrlledActor != null)
        {
            ctrlledActor.useSkill.BreakSkill();
        }

    }

    /// <summary>
    /// Skipped for the controlled actor. The command runs after a 0.1 delay, and its performance is
    /// looked up or created on the role from the id.
    /// </summary>
    public void Shift(int performanceId, Vector3 dest, float time)
    {
        if (isCtrlled)
        {
            return;
        }
        var cmd = ActorCmdFactory.CreateManualShiftResultCmd();
        cmd.delayTime = 0.1f;
        cmd.performance = role.FindElseCreateSkill(performanceId);
        cmd.destPos = dest;
        cmd.shiftTime = time;
        cmdExecutor.AddManualShiftResultCmd(cmd);
    }
    /// <summary>
    /// Each command gets this actor as parent and is queued in list order.
    /// </summary>
    public void Attack(List<AttackedCmd> result)
    {
        for (var i = 0; i < result.Count; i++)
        {
            var cmd = result[i];
            cmd.parent = this;
            cmdExecutor.AddAttackCmd(cmd);
        }
    }
    /// <summary>
    /// Knockback for killing hits only. It returns unless the hit is on time, a flyout config
    /// exists, the sender has a main actor, and the role is already dead. The push runs along the
    /// sender's horizontal facing toward this actor: with finalDis 3 and the sender due south, the
    /// target point is 3 units north, then resolved through FindPosByPath from the current
    /// position.
    /// </summary>
    private void Flyout(AttackedCmd cmd)
    {
        if (cmd == null)
        {
            return;
        }
        if (cmd.overtime)
        {
            return;
        }
        if (mFlyout == null)
        {
            return;
        }
        if (cmd.sender == null || cmd.sender.mainActor == null)
        {
            return;
        }
        if (role.isAlive)
        {
            return;
        }
        mFlyout.UpdateValue();
        if (mFlyout.valid)
        {
            var shiftCmd = ActorCmdFactory.CreateManualShiftResultCmd();
            shiftCmd.performance = null;
            shiftCmd.shiftModel = ShiftCmd.ShiftModel.damp;
            Vector3 dir = Vector3.forward * mFlyout.finalDis;
            shiftCmd.destPos = position + cmd.sender.mainActor.Direction(position) * dir;
            shiftCmd.destPos = ZoneService.FindPosByPath(position, shiftCmd.destPos);
            shiftCmd.height = mFlyout.finalHeight;
            shiftCmd.shiftTime = mFlyout.finalTime;
            shiftCmd.gravity = mFlyout.gravity;
            cmdExecutor.ExecuteSelfCmd(shiftCmd);
        }
    }
    /// <summary>
    /// Heals (isAddHp) neither start the fighting state nor trigger flyout, but they still raise
    /// onBeHurtEvts.
    /// </summary>
    public void _Attacked(AttackedCmd cmd)
    {
        if (!cmd.isAddHp)
        {
            SetFighting(true);
            Flyout(cmd);
        }
        if (onBeHurtEvts != null)
        {
            onBeHurtEvts(cmd);
        }
    }
    /// <summary>
    /// The sender is not used; a null buff is ignored.
    /// </summary>
    public void AddBuff(RoleModel sender, BuffModel buff)
    {
        if (buff == null)
        {
            return;
        }
        buffAction.AddBuff(buff);
    }
    public void RemoveBuff(BuffModel buff)
    {
        buffAction.RemoveBuff(buff);
    }
    public void _PopOverTimeAnimCmd()
    {
        cmdExecutor._PopOverTimeAnimCmd();
    }
    /// <summary>
    /// Falls back to the actor's root transform when the body view has no such bone.
    /// </summary>
    public Transform GetBoneTransform(string name)
    {
        var trans = bodyView.GetBoneTransform(name);
        if (trans != null)
        {
            return trans;
        }
        return mTrans;
    }
    /// <summary>
    /// Falls back to bodyMid when the body view gives no hit point.
    /// </summary>
    public Transform GetHitPoint(Vector3 sender)
    {
        var trans = bodyView.GetHitPoint(sender);
        if (trans != null)
        {
            return trans;
        }
        return bodyMid;
    }

    /// <summary>
    /// The timestamp is refreshed on every true, even while already fighting, which keeps the
    /// four-second window open. The event fires only on a change.
    /// </summary>
    public void SetFighting(bool value)
    {
        if (value)
        {
            mLastFightStateTime = Time.time;
        }
        if (isFighting == value)
        {
            return;
        }
        isFighting = value;
        if (onFightingStateChangedEvts != null)
        {
            onFightingStateChangedEvts(isFighting);
        }
    }
    public void SetPerformance(PerformanceBaseModel value)
    {
        performance = value;
    }
    public void ReactiveAgent()
    {
        //用于无障碍打击存活后取消技能的工作，但是还需要继续同步坐标
        moveAction.Stand(true);
    }
    public void SetLayer(int layer)
    {
        Layer.SetLayer(gameObject, layer);
        Layer.SetLayer(bodyView.transform, layer);
        bodyView.UpdateLayer(null);
    }
    #region update visual
    /// <summary>
    /// For example, with the last SetFighting(true) at time 10, the fighting state is cleared by
    /// the first check at time 14 or later.
    /// </summary>
    public void _CheckFightState()
    {
        if (Time.time - mLastFightStateTime >= 4)
        {
            SetFighting(false);
        }
    }
    /// <summary>
    /// Runs only while the effective visibility is on. If the adapter's animation check returns
    /// true, the role's perform state is reset. As a fallback, when no body adapter has appeared
    /// more than 3 seconds after the last visibility update, the view is rebuilt and the timestamp
    /// is restamped, so rebuilds repeat at most every 3 seconds. The error log is written only for
    /// the zone's own actor.
    /// </summary>
    public void _CheckVisual()
    {
        if (bodyView == null)
        {
            return;
        }
        if (!mFinalVisible)
        {
            return;
        }
        if (bodyAdapter != null && bodyAdapter._CheckAnimState() && role != null)
        {
            role._ResetPerformState();
        }
        //容灾
        if (bodyAdapter == null
            && (Time.realtimeSinceStartup - mLastUpdateVisible > 3)
            )
        {
            mLastUpdateVisible = Time.realtimeSinceStartup;
            _ReupdateVisual();
            if (ZoneService.selfActor == this)
            {
                Debug.LogError("RefreshVisual!");
            }
        }
    }
    /// <summary>
    /// Hiding first forces ClearView before the views are reloaded. It bypasses mFinalVisible,
    /// leaves it unchanged, and requires a role.
    /// </summary>
    public void _ReupdateVisual()
    {
        UpdateVisible(false);
        UpdateVisible(true);
    }
    #endregion
    /// <summary>
    /// The edge distance is truncated to long; a null sender gives float.MaxValue cast to long.
    /// </summary>
    public void UpdateSortWeight(ActorModel sender)
    {
        sortWeight = (long)(Distance(sender));
    }

    #region IParticlesAdapter implements
    public ModelBase GetParentModelBase()
    {
        return this;
    }
    public Vector3 GetParentPosition()
    {
        // Unity overloads == so that a destroyed component compares equal to null while the C#
        // reference is still held; these adapter calls guard against that case.
        if (this == null)
        {
            return Vector3.zero;
        }
        return position;
    }
    public Quaternion GetParentRotation()
    {
        if (this == null)
        {
            return Quaternion.identity;
        }
        return rotation;
    }
    public void LaunchParticles(ParticlesViewModel pv)
    {
        if (this == null)
        {
            return;
        }

        cmdExecutor._Follow(pv);
    }
    /// <summary>
    /// Follows the current performance to its target role's main actor. It returns null when any
    /// link in that chain is missing.
    /// </summary>
    public BodyViewModel GetTargetBodyView()
    {
        if (this == null)
        {
            return null;
        }

        if (performance != null && performance.targetRole != null && performance.targetRole.mainActor != null)
        {
            var role = performance.targetRole;
            var bodyAdapter = role.mainActor.bodyAdapter;
            if (bodyAdapter != null)
            {
                return bodyAdapter.bodyView;
            }
        }
        return null;
    }
    public Transform GetSenderTarget(string bone)
    {
        if (this == null)
        {
            return null;
        }
        return GetBoneTransform(bone);
    }
    /// <summary>
    /// Looks the bone up on the performance target's main actor, with that actor's root transform
    /// as fallback.
    /// </summary>
    public Transform GetTargetTarget(string bone)
    {
        if (this == null)
        {
            return null;
        }

        if (performance != null && performance.targetRole != null && performance.targetRole.mainActor != null)
        {
            return performance.targetRole.mainActor.GetBoneTransform(bone);
        }
        return null;
    }
    public GameObject GetTargetBody()
    {
        if (this == null)
        {
            return null;
        }

        if (performance != null && performance.targetRole != null)
        {
            var role = performance.targetRole;
            if (role.mainActor != null && role.mainActor.bodyAdapter != null)
            {
                return role.mainActor.bodyAdapter.gameObject;
            }
        }
        return null;
    }
    public void TurnToTarget(Vector3 target)
    {
        if (this == null)
        {
            return;
        }

        TurnTo(target, false);
    }
    public void Hited(PerformanceBaseModel pbm, int hitType, float hitDelay)
    {
        if (this == null)
        {
            return;
        }

        cmdExecutor._Hited(pbm, hitType, hitDelay);
    }
    #endregion

    /// <summary>
    /// Only main actors receive the mount in UpdateVisible.
    /// </summary>
    public enum ActorType
    {
        main,
        sub,
    }
}
