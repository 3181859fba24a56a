/*
 * Drives an actor body's animation and effects from actor state: when a datum is bound it
 * subscribes to the actor's fighting, move, hurt, skill and buff events and to the performance
 * state's sub-state exit, and forwards each one to the body view's animState. Skill and buff
 * performances load their animation clips lazily, tracking asset bundles per performance id so
 * OnDestroy can release them. The animation event callbacks at the end spawn pooled particles or
 * fill the shared trans and shift commands, which locally controlled actors execute and post while
 * other actors defer to their command executor. Rebinding unbinds first, and recycling the body
 * resource unbinds and clears the datum.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 动作公式，activity角色
/// </summary>
public class AnimActorBodyAdapter : ActorBodyAdapter
{

    /// <summary>
    /// Created lazily by LoadPerformClip; holds at most one entry per performance cfgId, and each
    /// entry is released in OnDestroy.
    /// </summary>
    private List<PerformAnim> mPerformAnims;        //动作

    /// <summary>
    /// Tracks the clips loaded for one performance id and the asset bundle list handed to their
    /// loads, so those bundles can be decremented on release.
    /// </summary>
    private class PerformAnim
    {
        public int performId;
        public AnimActorBodyAdapter body;
        private List<AssetBundleInfo> mABIs = new List<AssetBundleInfo>();
        private void LoadClip(string clipName, Animation anim)
        {
            if (string.IsNullOrEmpty(clipName))
            {
                return;
            }
            // A clip already on the Animation is not loaded again, even when another performance
            // entry loaded it.
            if (anim.GetClip(clipName) != null)
            {
                return;
            }
            // The clip path is the body's animRootPath plus the clip name; mABIs is passed so
            // Release can later decrement what the load collected there.
            AnimationClip ac = ResourcesService.Load<AnimationClip>(body.animRootPath + clipName , this.mABIs);
            if (ac != null)
            {
                anim.AddClip(ac, clipName);
                // After the clip is added, the body prefab's InitEvt is called with the same name;
                // a failed load skips both steps.
                body.bodyView.bodyPrefab.InitEvt(clipName);
            }
        }
        /// <summary>
        /// Raise, floor and loop clips are loaded in that order, and any empty name is skipped.
        /// </summary>
        public void LoadAnim(PerformanceBaseModel pbm, Animation anim)
        {
            LoadClip(pbm.raiseActName, body.anim);
            LoadClip(pbm.floorActName, body.anim);
            LoadClip(pbm.loopActName, body.anim);
        }
        public void Release()
        {
            // Decrements the bundles gathered in mABIs across all of this entry's loads.
            AssetBundleService.DecAssetBundles(this.mABIs);
        }
    }
    /// <summary>
    /// 位移命令
    /// </summary>
    private TransCmd mTransCmd = ActorCmdFactory.CreateTransCmd();
    /// <summary>
    /// 瞬移命令
    /// </summary>
    private ShiftCmd mShiftCmd = ActorCmdFactory.CreateShiftCmd();

    void Start()
    {
        // The recycle hook is attached only when a body prefab exists; without it OnRecycleEvt
        // never runs from the resource instance.
        if (mBodyView != null && mBodyView.bodyPrefab != null)
        {
            mBodyView.resInst.onRecyleEvts += OnRecycleEvt;
        }
    }

    protected override void OnDestroy()
    {
        // Releases the bundle references of every performance whose clips were loaded during this
        // component's life.
        if (mPerformAnims != null)
        {
            for (int i = 0, len = mPerformAnims.Count; i < len; ++i)
            {
                mPerformAnims[i].Release();
            }
        }
        base.OnDestroy();
    }

    private void OnRecycleEvt()
    {
        ActorModel a = actor;
        // With no actor the handlers are left as they are and the datum stays bound.
        if (a == null)
        {
            return;
        }
        DebindStateEvt();//可能这时候actor已经被销毁了，接下来的动作又因为command的销毁找到了actor，不该找到
        DebindStateDriverEvt();//防止viewModel中的Recycle卸载了状态状态驱动，但没有卸载action的监听,导致bodyView还存在于actionCtr对应的action的事件队列中
        datum = null;//解绑定数据，防止上面的两个函数因为在DoDatumChanged被调用，从而在DoDatumChanged中又执行了DebindStateEvt()和DebindStateDriverEvt()
        
    }

    protected override void DoDatumChanging()
    {
        base.DoDatumChanging();
        //保证不会对已经被销毁的MonoBehavior进行操作
        // 由于视图管线复用，会导致同时绑定多个模型，所以转view需要先解绑定
        DebindStateEvt();
        DebindStateDriverEvt();
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        // A cleared datum needs nothing beyond the unbinding already done in DoDatumChanging.
        if (datum == null)
        {
            return;
        }
        // The body view follows the same datum even without a prefab, but then no events are bound
        // and the commands are not initialized.
        mBodyView.datum = datum;
        if (mBodyView.bodyPrefab == null)
        {
            return;
        }
        BindStateDriverEvt();
        BindStateEvt();

        // The single TransCmd and ShiftCmd instances are re-parented to the current actor and its
        // moveAction here, then reused by every trans and shift event with their fields
        // overwritten each time.
        mTransCmd.parent = actor;
        mTransCmd.action = this.actor.moveAction;
        mTransCmd.Init();

        mShiftCmd.parent = actor;
        mShiftCmd.action = this.actor.moveAction;
        mShiftCmd.Init();
    }

    private void BindStateDriverEvt()
    {
        if (this.actor == null)
        {
            return;
        }

        // Each handler is removed before it is added, so repeated binds on a reused view never
        // leave two copies subscribed.
        this.actor.onFightingStateChangedEvts -= OnFightingChangedEvt;
        this.actor.onFightingStateChangedEvts += OnFightingChangedEvt;

        //onMovingEvent在actor被指派为自己的主角时，会有一次push（后面复用时可能不会有push）
        this.actor.moveAction.onStandEvts -= OnMoveActStandEvt;
        this.actor.moveAction.onStandEvts += OnMoveActStandEvt;
        this.actor.moveAction.onMoveEvts -= OnMoveActMoveEvt;
        this.actor.moveAction.onMoveEvts += OnMoveActMoveEvt;
        // A move already in progress is replayed so the body starts in the move animation instead
        // of waiting for the next move event.
        if (this.actor.moveAction.isMoving)
        {
            OnMoveActMoveEvt(this.actor.moveAction.currCmd);
        }

        this.actor.onBeHurtEvts -= onBeHurtEvt;
        this.actor.onBeHurtEvts += onBeHurtEvt;

        this.actor.skillAction.onUseSkillEvts -= OnSkillEvt;
        // Combining in this order puts OnSkillEvt ahead of the handlers already subscribed, so the
        // clip load and performance start run before them.
        this.actor.skillAction.onUseSkillEvts = new System.Action<SkillModel>(OnSkillEvt) + this.actor.skillAction.onUseSkillEvts;
        this.actor.skillAction.onBreakSkillEvts -= OnBreakSkillEvt;
        this.actor.skillAction.onBreakSkillEvts += OnBreakSkillEvt;
        this.actor.skillAction.onSingOverSkillEvts -= OnSingOverSkillEvt;
        this.actor.skillAction.onSingOverSkillEvts += OnSingOverSkillEvt;
        
        this.actor.buffAction.onAddBuffEvts -= OnAddBuffEvt;
        this.actor.buffAction.onAddBuffEvts += OnAddBuffEvt;
        this.actor.buffAction.onRemoveBuffEvts -= OnRemoveBuffEvt;
        this.actor.buffAction.onRemoveBuffEvts += OnRemoveBuffEvt;
    }

    private void DebindStateDriverEvt()
    {
        // Stops at a null actor; removing a handler that was never added has no effect.
        if (this.actor == null)
        {
            return;
        }

        this.actor.onFightingStateChangedEvts -= OnFightingChangedEvt;

        this.actor.moveAction.onStandEvts -= OnMoveActStandEvt;
        this.actor.moveAction.onMoveEvts -= OnMoveActMoveEvt;

        this.actor.onBeHurtEvts -= onBeHurtEvt;

        this.actor.skillAction.onUseSkillEvts -= OnSkillEvt;
        this.actor.skillAction.onBreakSkillEvts -= OnBreakSkillEvt;
        this.actor.skillAction.onSingOverSkillEvts -= OnSingOverSkillEvt;
        this.actor.buffAction.onAddBuffEvts -= OnAddBuffEvt;
        this.actor.buffAction.onRemoveBuffEvts -= OnRemoveBuffEvt;
    }

    private void BindStateEvt()
    {
        // Any level of the chain may be missing; then the sub-state exit is not hooked and the
        // body does not go back to stand or move after a performance.
        if (mBodyView == null || mBodyView.animState == null || mBodyView.animState.performanceState == null)
        {
            return;
        }
        mBodyView.animState.performanceState.onLeaveSubState -= OnLeavePerformanceSubState;
        mBodyView.animState.performanceState.onLeaveSubState += OnLeavePerformanceSubState;
    }

    private void DebindStateEvt()
    {
        if (mBodyView == null || mBodyView.animState == null || mBodyView.animState.performanceState == null)
        {
            return;
        }

        mBodyView.animState.performanceState.onLeaveSubState -= OnLeavePerformanceSubState;
    }

    private void OnFightingChangedEvt(bool value)
    {
        // Unity's overloaded equality reports a destroyed component as null, so handlers that
        // outlive the component return without touching mBodyView.
        if (this == null)
        {
            return;
        }
        mBodyView.SetFighting(value);
    }

    private void OnMoveActStandEvt(BaseMoveCmd cmd)
    {
        // Both the command's own request and this adapter's responseIdleAct flag must be set for
        // the stand animation to play.
        if (cmd.needStandAct && responseIdleAct)
        {
            mBodyView.animState.Stand();
        }
    }

    private void OnMoveActMoveEvt(BaseMoveCmd cmd)
    {
        if (cmd.needMoveAct && responseMoveAct)
        {
            mBodyView.animState.Move();
        }
    }
        
    private void onBeHurtEvt(AttackedCmd cmd)
    {
        if (this == null)
        {
            return;
        }
        // Heals (isAddHp) and null commands play no hurt animation.
        if (cmd == null || cmd.isAddHp)
        {
            return;
        }
        mBodyView.animState.DoHurt(cmd.hurtActionName);
        BeHurted();
    }

    /// <summary>
    /// 添加动作
    /// </summary>
    /// <param name="performance"></param>
    private void LoadPerformClip(PerformanceBaseModel performance)
    {
        if (this == null)
        {
            return;
        }
        if (mPerformAnims == null)
        {
            mPerformAnims = new List<PerformAnim>();
        }
        // An id that already has an entry is not loaded again, so repeated casts of the same skill
        // reuse its clips.
        if (mPerformAnims.Exists((PerformAnim x) =>
        {
            return x.performId == performance.cfgId;
        }))
        {
            return;
        }
        PerformAnim newAnim = new PerformAnim();
        // The entry is added before loading, so a load that finds no clips still marks the id as
        // handled.
        mPerformAnims.Add(newAnim);
        newAnim.performId = performance.cfgId;
        newAnim.body = this;
        newAnim.LoadAnim(performance, anim);
    }

    private void OnSkillEvt(SkillModel skill)
    {
        if (this == null)
        {
            return;
        }
        if (skill != null)
        {
            // Clips are loaded first so they are already on the Animation when the performance
            // starts.
            LoadPerformClip(skill);
            mBodyView.animState.Performance(skill);
        }
    }

    private void OnBreakSkillEvt(SkillModel skill)
    {
        if (this == null)
        {
            return;
        }
        mBodyView.animState.BreakPerformance(skill);
    }

    private void OnSingOverSkillEvt(SkillModel skill)
    {
        if (this == null)
        {
            return;
        }
        mBodyView.animState.FloorPerformance(skill);
    }

    private void OnAddBuffEvt(BuffModel buff)
    {
        if (this == null)
        {
            return;
        }
        // Only buffs with hasAnim load clips and start a performance, while removal floors every
        // non-null buff.
        if (buff != null && buff.hasAnim)
        {
            LoadPerformClip(buff);
            mBodyView.animState.Performance(buff);
        }
    }

    private void OnRemoveBuffEvt(BuffModel buff)
    {
        if (this == null)
        {
            return;
        }
        if (buff != null)
        {
            mBodyView.animState.FloorPerformance(buff);
        }
    }

    private void OnLeavePerformanceSubState(ThreeSecState state)
    {
        if (this == null)
        {
            return;
        }
        if (datum == null)
        {
            return;
        }
        // After a performance sub-state ends, the body goes back to the move or stand director
        // depending on whether the actor is still moving.
        if (this.actor.moveAction.isMoving)
        {
            mBodyView.animState.MoveDirector();
        }
        else
        {
            mBodyView.animState.StandDirector();
        }
    }

    #region animEvent callback

    /// <summary>
    /// 添加击中关键帧
    /// </summary>
    /// <param name="hitType"></param>
    private void EvtHit(int hitType)
    {
        // The hit belongs to the performance the performance state currently holds; with none, the
        // hit event does nothing.
        PerformanceBaseModel performance = this.mBodyView.animState.performanceState.performance;

        if (performance != null)
        {
            mBodyView.particleAdapter.Hited(performance, hitType);
        }
    }

    /// <summary>
    /// 创建特效
    /// </summary>
    /// <param name="particlePath"></param>
    /// <param name="imm"></param>
    private ResInstance RequestParticles(string particlePath, bool imm)
    {
        // Instances come from the pool keyed by path, with the body view's datum passed along.
        ResInstance res = PoolService.RequestParticles(particlePath, this.mBodyView.datum);
        return res;
    }

    /// <summary>
    /// 添加特效，目标特效播放
    /// </summary>
    /// <param name="particlePath"></param>
    private void EvtParticlePos(string particlePath)
    {
        if (datum == null)
        {
            return;
        }

        PerformanceBaseModel performance = this.actor.performance;

        if (performance == null)
        {
            return;
        }

        Vector3 targetPos = performance.targetPosition;

        ResInstance res = RequestParticles(particlePath, true);

        if (res != null)
        {
            // The direction is flattened to the horizontal plane so the effect only yaws, facing
            // along the line from the actor to the target; the instance sits at the target and is
            // registered with animEvent.
            Vector3 d = targetPos - this.actor.position;
            d.y = 0;
            Quaternion dir = Quaternion.LookRotation(d);
            res.Bind(null, targetPos, dir);
            mBodyView.animEvent.AddExtParticles(res);
        }
    }

    /// <summary>
    /// 添加特效，播放在目标位置
    /// </summary>
    /// <param name="particlePath"></param>
    private void EvtParticleWorldToTarget(string particlePath)
    {
        PerformanceBaseModel performance = this.actor.performance;
        List<Vector3> targetPoses = null;

        if (performance == null)
        {
            return;
        }

        targetPoses = performance.targetPoses;

        if (targetPoses == null)
        {
            return;
        }

        // One instance per target position, all placed at the actor's position and each turned
        // toward its own target.
        for (int i = 0, len = targetPoses.Count; i < len; ++i)
        {
            Vector3 targetPos = targetPoses[i];
            ResInstance res = RequestParticles(particlePath, true);

            if (res != null)
            {
                    
                Vector3 d = targetPos - this.actor.position;
                d.y = 0;
                Quaternion dir = Quaternion.LookRotation(d);
                res.Bind(null, this.actor.position, dir);
                mBodyView.animEvent.AddExtParticles(res);
            }
        }
    }

    /// <summary>
    ///  添加特效，反向播放在目标上
    /// </summary>
    private void EvtParticleWorldByTarget(string particlePath)
    {
        PerformanceBaseModel performance = this.actor.performance;

        if (performance == null)
        {
            return;
        }

        List<Vector3> targetPoses = performance.targetPoses;

        if (targetPoses == null)
        {
            return;
        }

        for (int i = 0, len = targetPoses.Count; i < len; ++i)
        {
            Vector3 targetPos = targetPoses[i];
            ResInstance res = RequestParticles(particlePath, true);

            if (res != null)
            {

                // The direction is reversed, so each instance sits on its target and faces back
                // toward the actor; an actor at the origin and a target at (0,0,5) give a facing
                // along -z.
                Vector3 d = this.actor.position- targetPos;
                d.y = 0;
                Quaternion dir = Quaternion.LookRotation(d);
                res.Bind(null, targetPos, dir);
                mBodyView.animEvent.AddExtParticles(res);
            }
        }
    }

    /// <summary>
    /// 能否进行瞬移
    /// </summary>
    /// <returns></returns>
    bool CanShift()
    {
        // A missing actor counts as allowed; otherwise the role's canUseSkill decides.
        return this.actor == null || this.actor.role.canUseSkill;
    }

    /// <summary>
    /// 通过面向目标的瞬移，新方式
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="targetRole"></param>
    /// <param name="targetPosition"></param>
    private bool InitShiftCmdByTarget(ShiftBaseCmd cmd, RoleModel targetRole, Vector3 targetPosition)
    {
        float tranRadius = 0;
        //dest角色存在，取实体坐标计算，优先级高
        RoleModel dest = targetRole;
        Vector3 destPos = targetPosition;
        // A live target role wins over the stored position: its main actor's current position is
        // used, and both radii are added so the offset counts from the touching edges.
        if (dest != null && dest.mainActor != null)
        {
            tranRadius = this.actor.role.radius + dest.radius;
            destPos = dest.mainActor.position;                  //位置可能改变，使用变量而不是值的拷贝

        }
        else if (destPos == Vector3.zero)//目标角色和位置都不存在，直接返回
        {
            // With no target role, a zero position counts as no target and no command is executed.
            return false;
        }
        float offsetAbs = Mathf.Abs(cmd.offset);        
        // Offsets within 0.01 of zero go straight to the target point.
        if (offsetAbs > 0.01f)
        {
            //有偏移时，修正刚好挨着的位置
            Vector3 dir = destPos - this.actor.position;
            dir.Normalize();
            // modLen keeps the sign of offset: radii 0.5 + 0.5 and offset 2 give 3, landing 3 past
            // the target, while offset -2 gives -3, stopping 3 short of it on the actor's side.
            float modLen = (tranRadius + offsetAbs) * offsetAbs / cmd.offset;           //根据偏移量确定修正的矢量
            cmd.destPos = destPos + dir * modLen;                                       //计算出当前角色的位置
            //全局朝向有可能与目标方向不同，此时说明偏移的矢量逆与全局朝向，此时修正为不动
            Vector3 nd = cmd.destPos - this.actor.position;
            nd.Normalize();
            // If the corrected point does not lie roughly along the actor-to-target direction, the
            // actor stays put; e.g. an actor 2 from the target with radii 1 and offset -2 gets a
            // point 1 behind itself, so nd = -dir and the squared difference is 4.
            if ((nd - dir).sqrMagnitude > 0.25f)
            {
                cmd.destPos = this.actor.position;
            }
        }
        else
        {
            cmd.destPos = destPos;
        }
        // Both branches end here, so every target-based destination goes through the zone path
        // lookup from the actor's position.
        cmd.destPos = ZoneService.FindPosByPath(this.actor.position, cmd.destPos);
        return true;
    }

    /// <summary>
    /// 使用车瞬间瞬移
    /// </summary>
    /// <param name="offset"></param>
    private void EvtTrans(float offset)
    {
        if (datum == null)
        {
            return;
        }
        // Actors not under local control only have the executor's _Trans called; controlled actors
        // build the command, execute it and post it to the server.
        if (!this.actor.isCtrlled)
        {
            this.actor.cmdExecutor._Trans();
            return;
        }

        if (!CanShift())
        {
            return;
        }

        
        mTransCmd.targetType = ShiftBaseCmd.TargetType.self;
        mTransCmd.offset = offset;
        // The destination lies offset along the actor's current rotation, and the actor turns to
        // face it before the command runs.
        mTransCmd.destPos = ZoneService.FindDestByLength(this.actor.position, this.actor.rotation, offset);
        this.actor.TurnTo(mTransCmd.destPos);
        this.actor.cmdExecutor.ExecuteSelfCmdAndPostToSer(mTransCmd);


    }

    /// <summary>
    /// 瞬间瞬移，面向目标
    /// </summary>
    /// <param name="offset"></param>
    private void EvtTransToTarget(float offset)
    {
        if (datum == null)
        {
            return;
        }
        if(!this.actor.isCtrlled)
        {
            this.actor.cmdExecutor._Trans();
            return;
        }

        if (!CanShift())
        {
            return;
        }
        RoleModel targetRole;
        Vector3 targetPosition;

        // Without a current performance there is no target to move toward, so nothing happens.
        if (this.actor.performance != null)
        {
            targetRole = this.actor.performance.targetRole;
            targetPosition = this.actor.performance.targetPosition;
        }
        else
        {
            return;
        }

        mTransCmd.targetType = ShiftCmd.TargetType.target;
        mTransCmd.offset = offset;
        // Execution is skipped when InitShiftCmdByTarget finds neither a target role nor a
        // non-zero position.
        if (InitShiftCmdByTarget(mTransCmd, targetRole, targetPosition))
        {
            this.actor.cmdExecutor.ExecuteSelfCmdAndPostToSer(mTransCmd);
        }
    }

    
        
    /// <summary>
    /// 计算瞬移命令参数
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="param"></param>
    private void FillShiftCmd(ShiftCmd cmd, int param)
    {
        // param packs time and offset: everything above the last four digits is milliseconds and
        // the last four digits are tenths of a unit, so 5001234 gives 0.5 s and offset 123.4, and
        // -5001234 gives 0.5 s and offset -123.4 because only the time is made absolute.
        float shiftTime = Mathf.Abs(param / 10000 / 1000.0f);
        float offset = (param % 10000) / 10.0f;
        // canBreak is reset to false on every fill.
        cmd.canBreak = false;
        cmd.offset = offset;
        cmd.shiftTime = shiftTime;
    }

    private void Shift(int param, ShiftCmd.ShiftModel sm)
    {
        if (datum == null)
        {
            return;
        }
        if (!this.actor.isCtrlled)
        {
            this.actor.cmdExecutor._Shift();
            return;
        }

        if (!CanShift())
        {
            return;
        }

        FillShiftCmd(mShiftCmd, param);
        mShiftCmd.targetType = ShiftCmd.TargetType.self;
        mShiftCmd.shiftMode = sm;
        // Unlike EvtTrans, the self shift does not turn the actor before it executes.
        mShiftCmd.destPos = ZoneService.FindDestByLength(this.actor.position, this.actor.rotation, mShiftCmd.offset);
        this.actor.cmdExecutor.ExecuteSelfCmdAndPostToSer(mShiftCmd);
        
    }


    /// <summary>
    /// 传送
    /// _sT_T_value
    /// _sT_v_speed_value
    /// </summary>
    /// <param name="param"></param>
    private void EvtShift(int param)
    {
        // The cst and damp variants share all parameter handling and differ only in the shiftMode
        // passed on.
        Shift(param, ShiftCmd.ShiftModel.cst);
    }


    private void EvtShiftDamp(int param)
    {
        Shift(param, ShiftCmd.ShiftModel.damp);
    }


    private void ShiftToTarget(int param, ShiftCmd.ShiftModel sm)
    {
        if (datum == null)
        {
            return;
        }
        if (!this.actor.isCtrlled)
        {
            this.actor.cmdExecutor._Shift();
            return;
        }


        if (!CanShift())
        {
            return;
        }


        //技能信息获取方式取决于瞬移，无论怎样其信息都存储在performance中
        RoleModel targetRole;
        Vector3 targetPosition;


        if (this.actor.performance != null)
        {
            targetRole = this.actor.performance.targetRole;
            targetPosition = this.actor.performance.targetPosition;
        }
        else
        {
            return;
        }
     
        // The command is filled before the target correction so that InitShiftCmdByTarget sees the
        // decoded offset.
        FillShiftCmd(mShiftCmd, param);
        mShiftCmd.targetType = ShiftCmd.TargetType.target;
        mShiftCmd.shiftMode = sm;
        if (InitShiftCmdByTarget(mShiftCmd, targetRole,targetPosition))
        {
            this.actor.cmdExecutor.ExecuteSelfCmdAndPostToSer(mShiftCmd);
        }
    }
        
    /// <summary>
    /// 瞬移到指定目标位置
    /// 计算时只计算了双体积，包围盒体积没有考虑，任何时候实体不可重叠，可重叠的话，造成关卡物体瞬移后卡在角色内部无法再移动
    /// _sT_S_targetPos__random__param
    /// _sT_TP_targetPos__random__param
    /// </summary>
    /// <param name="param"></param>
    private void EvtShiftToTarget(int param)
    {
        ShiftToTarget(param, ShiftCmd.ShiftModel.cst);
    }

    private void EvtShiftDampToTarget(int param)
    {
        ShiftToTarget(param, ShiftCmd.ShiftModel.damp);
    }

    private void EvtTurnToTarget()
    {
        if (datum == null)
        {
            return;
        }
        if (this.actor.performance == null || this.actor.performance.targetRole == null || this.actor.performance.targetRole.mainActor == null)
        {
            return;
        }
        // A performance that targets the actor's own role does not turn it.
        if (this.actor.role == this.actor.performance.targetRole)
        {
            return;
        }
        // Turns toward the target's viewPosition, not its logical position.
        this.actor.TurnTo(this.actor.performance.targetRole.mainActor.viewPosition);
    }



    /// <summary>
    /// 设置影子显示
    /// </summary>
    /// <param name="param"></param>
    void EvtSetShadowVisible(int param)
    {
        if (datum == null)
        {
            return;
        }
        // Any positive param shows the shadow; zero or a negative value hides it.
        this.actor.bodyView.SetShowShadow(param > 0);
    }
    #endregion callback
}
