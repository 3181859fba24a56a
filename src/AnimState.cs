/*
 * Drives a body's animation through an outer state machine with nil, idle, move and performance
 * states, where every state lists all four transitions. The idle, move and performance states
 * share this component's AnimAction and AnimEvent, and react to action ends and fight changes
 * forwarded from here. A performance runs an inner machine of raising, loop and falling phases
 * from ThreeSecState, with PerformanceState taking the actions from a PerformanceBaseModel. Reuse
 * and recycle events on the body's resource instance reset fighting, random idle timing and any
 * running performance.
 */
using UnityEngine;
using System;

public sealed class AnimState : AnimBaseModel {
  /// <summary>
  /// Transition ids for the outer machine; they are separate from the state ids below even where
  /// the numbers match.
  /// </summary>
  const int Trans_Reset    = 1;
  const int Trans_Stand    = 2;
  const int Trans_Move     = 3;
  const int Trans_Perform  = 4;

  public const int State_Nil = 1;
  public const int State_Idle = 2;
  public const int State_Move = 3;
  public const int State_Performance = 4;

  public AnimAction animAction;
  
  public AnimEvent animEvent;
 
  /// <summary>
  /// When false, a controlled body ignores EvtOver when marking the performing action as over.
  /// </summary>
  public static bool gNeedEvtOver = false;

  FSMSystem mFSM;
  IdleState mIdleState;
  MoveState mMoveState;
  PerformanceState mPerformanceState;

  /// <summary>
  /// Random idle delays in seconds, used for the first InvokeRepeating delay and as the fallback
  /// gap between idle picks.
  /// </summary>
  public const float gRandomIdleMin = 3.0f;
  public const float gRandomIdleMax = 6.0f;
  /// <summary>
  /// Set through RandomStand; when false, no repeating random idle check is scheduled.
  /// </summary>
  bool mRandomStand = true;

  public AnimState() : base() {}
  
  public bool isIdle {
    get {
      return mFSM.CurrentStateID == State_Idle;
    }
  }
  
  public bool isMoving {
    get {
      return mFSM.CurrentStateID == State_Move;
    }
  }
  
  public bool isPerformance {
    get {
      return mFSM.CurrentStateID == State_Performance;
    }
  }

  public PerformanceState performanceState {
    get {
      return mPerformanceState;
    }
  }

  /// <summary>
  /// Builds a fresh machine on each datum change. SetAnimState needs a body, so without one the
  /// states keep null references to the action, event and config.
  /// </summary>
  void MakeFSM() {
  mFSM = new FSMSystem();
  mFSM.printDebug = false;

  // 默认状态， 默认状态可以进入到待机状态
  FSMState nilState = new FSMState(State_Nil);
  nilState.AddTransition(Trans_Reset, State_Nil);
  nilState.AddTransition(Trans_Stand, State_Idle);
  nilState.AddTransition(Trans_Move, State_Move);
  nilState.AddTransition(Trans_Perform, State_Performance);
  mFSM.AddState(nilState);
  
  // 待机状态，待机状态可以重置，可以移动，可以表演
  IdleState idleState = new IdleState(State_Idle);
  idleState.AddTransition(Trans_Reset, State_Nil);
  idleState.AddTransition(Trans_Stand, State_Idle);
  idleState.AddTransition(Trans_Move, State_Move);
  idleState.AddTransition(Trans_Perform, State_Performance);
  mFSM.AddState(idleState);
  mIdleState = idleState;
  
  // 移动状态， 移动状态可以重置， 可以待机， 可以表演
  MoveState moveState = new MoveState(State_Move);
  moveState.AddTransition(Trans_Reset, State_Nil);
  moveState.AddTransition(Trans_Stand, State_Idle);
  moveState.AddTransition(Trans_Move, State_Move);
  moveState.AddTransition(Trans_Perform, State_Performance);
  mFSM.AddState(moveState);
  mMoveState = moveState;
  
  // 表演状态， 表演状态可以重置（应该不会用到）， 可以待机， 可以移动（一般不会）， 可以再次表演（一般不会）
  PerformanceState perfState = new PerformanceState(State_Performance);
  perfState.AddTransition(Trans_Reset, State_Nil);
  perfState.AddTransition(Trans_Stand, State_Idle);
  perfState.AddTransition(Trans_Move, State_Move);
  perfState.AddTransition(Trans_Perform, State_Performance);
  mFSM.AddState(perfState);
  mPerformanceState = perfState;

  // make relationship.
  mIdleState.SetAnimState(this);
  mMoveState.SetAnimState(this);
  mPerformanceState.SetAnimState(this);
  }
  
  protected override void DoDatumChanged(ModelBase oldDatum) {
    base.DoDatumChanged(oldDatum);
    if (datum == null) {
      return;
    }
    
    anim.enabled = true;
    // The machine is rebuilt before the reuse handler runs, because SetFighting and the random
    // stand both depend on it.
    MakeFSM();

    if (body != null && body.bodyPrefab != null) {
      body.resInst.onReuseEvts -= this.OnReuseEvt;
      body.resInst.onRecyleEvts -= this.OnRecycleEvt;
      body.resInst.onReuseEvts += this.OnReuseEvt;
      body.resInst.onRecyleEvts += this.OnRecycleEvt;
    }
    // Runs the reuse handler directly so a new datum starts out of combat with the random idle
    // timer scheduled.
    OnReuseEvt();
  }
  
  void OnReuseEvt() {
    SetFighting(false);
    UpdateRandomStand();
  }
  
  /// <summary>
  /// Leaves no running performance, action prefix or pending invoke, so a reused instance starts
  /// from the nil state.
  /// </summary>
  void OnRecycleEvt() {
    // resetPose
    if (!performanceState.isIdle) {
      performanceState.Break();
    }
    mFSM.PerformTransition(Trans_Reset);
    animAction.SetActionPrefix(null);
    this.CancelInvoke();
  }
  
  void RandomIdleAction() {
    // Called by InvokeRepeating once a second. If the component has been destroyed, has lost its
    // body or machine, or is inactive, it cancels its own repetition.
    if (this == null || this.body == null || this.mFSM == null
     || !this.isActiveAndEnabled) {
      this.CancelInvoke();
      return;
    }
    // A random idle plays only while idle and out of combat.
    if (mRandomStand && isIdle && !body.isFighting) {
      mIdleState.RandomStand();
    }
  }
 
  /// <summary>
  /// CancelInvoke stops every pending invoke on this component, so only one schedule exists. The
  /// check then starts after a random 3 to 6 second delay and repeats every second, but only for
  /// bodies with at least one idle animation.
  /// </summary>
  void UpdateRandomStand() {
    this.CancelInvoke();
    if (mRandomStand && this.body != null && body.idleAnimCnt > 0) {
      InvokeRepeating("RandomIdleAction",
                      UnityEngine.Random.Range(AnimState.gRandomIdleMin,
                                               AnimState.gRandomIdleMax),
                      1.0f);
    }
  }
  
  /// <summary>
  /// Marks the performing action as over only for a body that isBody and is performing, and only
  /// when gNeedEvtOver is set or the body is not controlled. The blend time is stored in every
  /// case.
  /// </summary>
  void EvtOver(float blendTime) {
    // 不需要EvtOver， 直接退出表演的话，不会触发这个 事件
    if (gNeedEvtOver || !body.isCtrlled) {
      if (isPerformance && body.isBody) {
        mPerformanceState.performance.SetPerformingActionOvered(true);
      }
    }
    // 外部表现权限
    body.animAction.extBlend = blendTime;
  }
  
  /// <summary>
  /// When the last and current action names match, the end counts only past halfway through the
  /// clip, or at once when no AnimationState is found; for example, an event at normalizedTime 0.3
  /// is ignored. Otherwise the end waits while the last action is still playing.
  /// </summary>
  void EvtEnd(float blendTime) {
     if (string.Equals(animAction.lastActionName,
                    animAction.currActionName)) {
      AnimationState animState = animAction.currAnimState;
      if (animState == null) {
        DoActionEnd(blendTime);
        return;
      }
      float currtime = animState.normalizedTime;
      if (currtime > 0.5f) {
        DoActionEnd(blendTime);
      }
       return;
     } 
     string last = animAction.lastActionName;
     if (!string.IsNullOrEmpty(last) && anim.IsPlaying(last)) {
       return;
     }
    DoActionEnd(blendTime);
  }

  /// <summary>
  /// Idle returns to its default stand, a performance advances its inner phase, and the nil and
  /// move states ignore it.
  /// </summary>
  void DoActionEnd(float blendTime) {
    if (mFSM == null) {
      return;
    }
    AnimBaseState baseState = mFSM.CurrentState as AnimBaseState;
    if (baseState != null) {
      animAction.extBlend = blendTime;
      baseState.DoActEnded();
    }
  }

  /// <summary>
  /// Changing the flag reschedules the timer and then asks for a stand, which is skipped during a
  /// performance.
  /// </summary>
  public void RandomStand(bool value) {
    mRandomStand = value;
    UpdateRandomStand();
    Stand();
  }
  
  /// <summary>
  /// The Director variants transition even during a performance, unlike Stand and Move.
  /// </summary>
  public void StandDirector() {
    mFSM.PerformTransition(Trans_Stand);
  }
  
  public void MoveDirector() {
    mFSM.PerformTransition(Trans_Move);
  }
  
  public void Stand() {
    if (isPerformance) {
      return;
    }
    mFSM.PerformTransition(Trans_Stand);
  }
  
  /// <summary>
  /// During a performance, Move never switches to moving. It only breaks the inner phase when the
  /// action is over or the performance forbids moving, and the outer state is not changed here.
  /// </summary>
  public void Move() {
    if (isPerformance) {
      if (mPerformanceState.performance.performingActionOvered) {
        // 如果执行状态结束了， 那么强制退出表演状态
        mPerformanceState.Break();
      } else if(!mPerformanceState.performance.CanMoveWhenPerform()){
        mPerformanceState.Break();
      }
      return; 
    }
    mFSM.PerformTransition(Trans_Move);
  }
  
  /// <summary>
  /// The new model is set first; if a performance is already running, the inner machine restarts
  /// with it instead of transitioning.
  /// </summary>
  public void Performance(PerformanceBaseModel pm) {
    if (pm == null || !pm.hasAnim) {
      return;
    }
    mPerformanceState.SetPerformance(pm);
    if (isPerformance) {
      mPerformanceState.Reset();
      return;
    }
    mFSM.PerformTransition(Trans_Perform);
  }

  /// <summary>
  /// Floor and break act only when the given model is the one being performed, so callers holding
  /// an earlier performance do nothing.
  /// </summary>
  public void FloorPerformance(PerformanceBaseModel pm) {
    if (!isPerformance) {
      return;
    }
    if (mPerformanceState.performance != pm) {
      return;
    }
    mPerformanceState.Floor();
  }
  
  public void BreakPerformance(PerformanceBaseModel pm) {
    if (!isPerformance) {
      return;
    }
    if (mPerformanceState.performance != pm) {
      return;
    }
    mPerformanceState.Break();
  }

  /// <summary>
  /// Forwarded to the current state: idle and move restart their animation, while the nil state is
  /// not an AnimBaseState and is skipped.
  /// </summary>
  public void SetFighting(bool value) {
    if (mFSM == null) {
      return;
    }
    AnimBaseState baseState = mFSM.CurrentState as AnimBaseState;
    if (baseState != null) {
      baseState.DoFightChanged(value);
    }
  }

  /// <summary>
  /// Hurt actions play only from idle.
  /// </summary>
  public void DoHurt(string hurtAct) {
    if (isIdle) {
      mIdleState.BeHurt(hurtAct);
    }
  }

  /// <summary>
  /// Also reachable from the inspector context menu. It resets each state and the action, then
  /// sends an action end with a 0.1 blend so the current state picks a fresh animation.
  /// </summary>
  [ContextMenu("ResetAnimation")]
  void ResetAnimation() {
    if(this.body.isCtrlled){
      Debug.LogError("RestAnimation!");
    }
    if (mIdleState != null) {
      mIdleState.Reset();
    }
    if (mMoveState != null) {
      mMoveState.Reset();
    }
    if (mPerformanceState != null) {
      mPerformanceState.Reset();
    }
    if (animAction != null) {
      animAction._ResetAction();
    }
    
    DoActionEnd(0.1f);
  }
 
  /// <summary>
  /// Reactivates the GameObject and the Animation, then resets when nothing is playing; returns
  /// true only when a reset happened.
  /// </summary>
  public bool _CheckAnimState() {
    if (!this.gameObject.activeSelf) {
      this.gameObject.SetActive(true);
    }
    if (anim != null) {
      anim.enabled = true;
    }
    if (!anim.isPlaying) {
      this.ResetAnimation();
      return true;
    }
    return false;
  }
}

/// <summary>
/// Base for the outer states; each hook does nothing until a subclass overrides it.
/// </summary>
public class AnimBaseState : FSMState {
  public AnimAction animAction;
  public AnimEvent animEvent;
  public AnimState animState;
  public ModelCfgModel bodyCfg;
  
  public AnimBaseState(int _stateID) : base(_stateID) {}

  public virtual void Reset() {}

  public virtual void DoActEnded() {}
  
  public virtual void DoFightChanged(bool value) {}

  /// <summary>
  /// Caches shared references; bodyCfg is null while body.bodyPrefab is not set.
  /// </summary>
  public void SetAnimState(AnimState value) {
    if (value == null || value.body == null) {
      return;
    }
    animState = value;
    animAction = value.animAction;
    animEvent = value.animEvent;
    bodyCfg = value.body.bodyPrefab != null ? value.body.bodyPrefab.cfg : null;
  }
}
  
public class IdleState : AnimBaseState {
  public IdleState(int _stateID) : base(_stateID) {}

  /// <summary>
  /// Set after a hurt action is accepted, so random idle does not replace it until the action ends.
  /// </summary>
  bool mIgnoreRandom = false;
  /// <summary>
  /// The Time.time value at or after which the next random idle may play.
  /// </summary>
  float mNextStand = 0;

  /// <summary>
  /// In combat the fight idle action is used. Otherwise a default or random rate entry supplies the
  /// action and its own interval; when that entry is null, a plain idle action is used with a
  /// random 3 to 6 second gap.
  /// </summary>
  void Stand(bool def) {
    string act = null;
    if (animState.body.isFighting) {
      act = animState.body.bodyPrefab.fidleAct;
    } else {
      ModelAnimIdleRateModel rate = null;
      if (def) {
        rate = animState.body.bodyPrefab.DefaultIdle();
      } else {
        rate = animState.body.bodyPrefab.RandomIdle();
      }
      if (rate == null) {
        if (def) {
          act = animState.body.bodyPrefab.DefaultIdleAction();
        } else {
          act = animState.body.bodyPrefab.RandomIdleAction();
        }
        mNextStand = Time.time + UnityEngine.Random.Range(AnimState.gRandomIdleMin, AnimState.gRandomIdleMax);
      } else {
        act = rate.name;
        mNextStand = Time.time + rate.interval;
      }
    }

    // 进入待机状态， 使用待机动画， 渐变关系为其他到待机的
    animAction.Stand(act, bodyCfg.blendTime);
  }
  
  /// <summary>
  /// Entering idle always starts the default stand.
  /// </summary>
  public override void DoEntering() {
    base.DoEntering();
    Stand(true);
  }
  
  public override void Reset() {
    base.Reset();
    mIgnoreRandom = false;
  }
  
  public override void DoActEnded() {
    base.DoActEnded();
    // 受击动作结束了，或是其他动作结束了就停止忽略随机显示动作了
    Stand(true);
    mIgnoreRandom = false;
  }

  public override void DoFightChanged(bool value) {
    base.DoFightChanged(value);
    Stand(true);
  }

  public void BeHurt(string hurtAct) {
    if (string.IsNullOrEmpty(hurtAct)) {
      return;
    }
    // The ignore flag is set only if UseAction accepted the hurt action.
    if (animAction.UseAction(hurtAct, bodyCfg.blendTime)) {
      mIgnoreRandom = true;
    }
  }
  
  /// <summary>
  /// Called from AnimState's repeating timer; it waits for mNextStand to pass and for the current
  /// animation to loop before picking a random idle.
  /// </summary>
  public void RandomStand() {
    if (mIgnoreRandom) {
      return;
    }
    // NONE_二段ANIM动作 & LOOP动作， 这里需要避免 STAND_OFF覆盖其他动作
    if (Time.time >= mNextStand && animAction.currAnimIsLoop) {
      Stand(false);
    }
  }
}

public class MoveState : AnimBaseState {
  public MoveState(int _stateID) : base(_stateID) {}

  public override void Reset() {
    base.Reset();
  }

  public override void DoEntering() {
    base.DoEntering();
    
    // Entering and fight changes both call Move with the config blend time; only the third
    // argument differs, and it is true on fight changes.
    animAction.Move(bodyCfg.blendTime, true, false);
  }

  public override void DoFightChanged(bool value) {
    base.DoFightChanged(value);
    animAction.Move(bodyCfg.blendTime, true, true);
  }
}

public class PerformanceState : ThreeSecState {
  public PerformanceState(int _stateID) : base(_stateID) {}
  
  /// <summary>
  /// Set by SetPerformance before the outer transition and cleared when the state is left.
  /// </summary>
  public PerformanceBaseModel performance { get; private set; }

  /// <summary>
  /// The model's performing flag changes only for bodies that isBody.
  /// </summary>
  void SetPerforming(PerformanceBaseModel pbm, bool performing) {
    if (pbm != null && animState.body.isBody) {
      pbm.SetPerforming(performing);
    }
  }

  /// <summary>
  /// Particle cleanup and the performing flag come before base entering, which starts the first
  /// inner phase.
  /// </summary>
  public override void DoEntering() {
    animEvent.SetPerforming(true);
    SetPerforming(performance, true);
    base.DoEntering();
  }

  public override void DoLeaving() {
    // Base leaving breaks any unfinished inner phase before the flag is cleared and the model
    // dropped.
    base.DoLeaving();
    SetPerforming(performance, false);
    animEvent.SetPerforming(false);
    performance = null;
  }

  protected override void OnEnterRaising(FSMState state) {
    // The && binds tighter than ||, so a null performance counts as handled. Otherwise the raise
    // action must exist and be accepted. If it is not, the next step is loop through an action
    // end, else the floor, else a break to inner idle.
    bool handled = performance == null
         || performance.hasRaise
            && animAction.UsePerformance(performance.raiseActName,
                                         bodyCfg.blendTime,
                                         performance.totalSpeed);
    if (!handled) {
      if (performance != null && performance.hasLoop) {
        DoActEnded();
      } else if (performance != null && performance.hasFloor) {
        Floor();
      } else {
        // 如果没有循环动作和结束动作，那么为了防止不离开这个状态，用调用的方式来离开
        BreakWithInvoke();
      }
    }
  }

  protected override void OnEnterLoop(FSMState state) {
    // A missing or rejected loop action moves on to the floor, or breaks when there is no floor.
    bool handled = performance == null
                   || performance.hasLoop
                   && animAction.UsePerformance(performance.loopActName,
                                         bodyCfg.blendTime,
                                         performance.totalSpeed);
    if (!handled) {
      if (performance != null && performance.hasFloor) {
        Floor();
      } else {
        // 如果没有循环动作和结束动作，那么为了防止不离开这个状态，用调用的方式来离开
        BreakWithInvoke();
      }
    }
  }

  protected override void OnEnterFalling(FSMState state) {
    // A missing or rejected floor action breaks straight to inner idle.
    bool handled = performance == null
                   || performance.hasFloor
                   && animAction.UsePerformance(performance.floorActName,
                                         bodyCfg.blendTime,
                                         performance.totalSpeed);
    if (!handled) {
      BreakWithInvoke();
    }
  }
  
  /// <summary>
  /// SetPerformance has just cleared the outgoing model's flag, so the current one is set again
  /// after the restart.
  /// </summary>
  protected override void DoReset() {
    base.DoReset();
    // 有bof动作的音效特效需要复位
     animEvent.SetPerforming(true);
    SetPerforming(performance, true);
  }
  
  /// <summary>
  /// Turns off the performing flag on the outgoing model before replacing it.
  /// </summary>
  public void SetPerformance(PerformanceBaseModel value) {
    SetPerforming(performance, false);
    performance = value;
  }
}

/// <summary>
/// Runs a nested machine of idle, raising, loop and falling. Raising ends into loop, loop leaves
/// only by floor or break, and falling ends back in idle.
/// </summary>
public class ThreeSecState : AnimBaseState {
  /// <summary>
  /// Phase entered when the outer state is entered; any value other than State_Loop starts with
  /// raising.
  /// </summary>
  public int firstState = State_Raising;
 
  /// <summary>
  /// onEnterSubState fires when the inner machine leaves idle and onLeaveSubState when it returns,
  /// both only while mInvokeEvent is set.
  /// </summary>
  public System.Action<ThreeSecState> onEnterSubState = null;
  public System.Action<ThreeSecState> onLeaveSubState = null;

  /// <summary>
  /// Action names used by the default phase handlers; PerformanceState overrides those handlers to
  /// use its model's names instead.
  /// </summary>
  protected string mRaisingAct;
  protected string mLoopAct;
  protected string mFallingAct;

  /// <summary>
  /// Cleared during Reset so the break and restart do not fire the sub-state callbacks.
  /// </summary>
  bool mInvokeEvent = true;
  /// <summary>
  /// False only while entering loop directly, so that first loop action starts with zero blend.
  /// </summary>
  bool mBlendLoop = true;

  public const int State_Idle = 1;
  public const int State_Raising = 2;
  public const int State_Loop = 3;
  public const int State_Falling = 4;

  const int Trans_Raise  = 1;
  const int Trans_Floor  = 2;
  const int Trans_Break  = 3;
  const int Trans_ActEnded  = 4;
  const int Trans_GotoLoop  = 5;

  FSMSystem mFSM = new FSMSystem();

  public ThreeSecState(int _stateID) : base(_stateID) {
    MakeFSM();
  }

  public bool isIdle {
    get {
      return mFSM.CurrentStateID == State_Idle;
    }
  }
  
  protected virtual void DoReset() {}

  void MakeFSM() {
    mFSM.printDebug = false;
    FSMState idleState = new FSMState(State_Idle);
    idleState.AddTransition(Trans_Raise, State_Raising);
    idleState.AddTransition(Trans_GotoLoop, State_Loop);
    idleState.AddTransition(Trans_ActEnded, State_Idle);
    idleState.EnterState += this.OnEnterIdle;
    idleState.LeaveState += this.OnLeaveIdle;
    mFSM.AddState(idleState);

    FSMState raisingState = new FSMState(State_Raising);
    raisingState.AddTransition(Trans_ActEnded, State_Loop);
    raisingState.AddTransition(Trans_Floor, State_Falling);
    raisingState.AddTransition(Trans_Break, State_Idle);
    raisingState.EnterState += this.OnEnterRaising;
    mFSM.AddState(raisingState);
    
    FSMState loopState = new FSMState(State_Loop);
    loopState.AddTransition(Trans_Floor, State_Falling);
    loopState.AddTransition(Trans_Break, State_Idle);
    loopState.EnterState += this.OnEnterLoop;
    mFSM.AddState(loopState);
    
    FSMState fallingState = new FSMState(State_Falling);
    fallingState.AddTransition(Trans_Break, State_Idle);
    fallingState.AddTransition(Trans_ActEnded, State_Idle);
    fallingState.EnterState += this.OnEnterFalling;
    mFSM.AddState(fallingState);
  }
  
  void OnEnterIdle(FSMState state) {
    if (mInvokeEvent && onLeaveSubState != null) {
      onLeaveSubState(this);
    }
  }
  
  void OnLeaveIdle(FSMState state) {
    if (mInvokeEvent && onEnterSubState != null) {
      onEnterSubState(this);
    }
  }
  
  /// <summary>
  /// With no raising action, the state goes straight to falling when there is also no loop action,
  /// otherwise to loop through an action end.
  /// </summary>
  protected virtual void OnEnterRaising(FSMState state) {
    if (!string.IsNullOrEmpty(mRaisingAct)) {
      animAction.UseAction(mRaisingAct, bodyCfg.blendTime);
    } else if (string.IsNullOrEmpty(mLoopAct)) {
      Floor();
    } else {
      // 如果没有动作但有留存动作，那么为了防止死锁，用调用的方式来离开
      DoActEnded();
    }
  }

  protected virtual void OnEnterLoop(FSMState state) {
    if (!string.IsNullOrEmpty(mLoopAct)) {
      float blendTime = mBlendLoop ? bodyCfg.blendTime : 0;
      // 循环动作在切换的时候，和别的动作播放同步
      animAction.UseAction(mLoopAct, blendTime);
    } else {
      Floor();
    }
  }

  /// <summary>
  /// With no falling action the phase ends at once, returning to inner idle.
  /// </summary>
  protected virtual void OnEnterFalling(FSMState state) {
    if (!string.IsNullOrEmpty(mFallingAct)) {
      animAction.UseAction(mFallingAct, bodyCfg.blendTime);
    } else {
      DoActEnded();
    }
  }
  
  public override void DoEntering() {
    base.DoEntering();
    EnterFirstState();
  }
  
  public override void DoLeaving() {
    // Breaks an unfinished phase so the inner machine is idle before the outer state changes.
    if (!isIdle) {
      Break();
    }
    base.DoLeaving();
  }

  /// <summary>
  /// Breaks and restarts with callbacks silenced, then lets subclasses redo their setup.
  /// </summary>
  public override void Reset() {
    mInvokeEvent = false;
    Break();
    EnterFirstState();
    DoReset();
    mInvokeEvent = true;
  }

  /// <summary>
  /// From inner idle this transition stays in idle, so an action end arriving there changes
  /// nothing.
  /// </summary>
  public override void DoActEnded() {
    mFSM.PerformTransition(Trans_ActEnded);
  }

  void EnterFirstState() {
    switch (firstState) {
    case State_Raising:
    default:
      mFSM.PerformTransition(Trans_Raise);
      break;
    case State_Loop:
      mBlendLoop = false;
      mFSM.PerformTransition(Trans_GotoLoop);
      mBlendLoop = true;
      break;
    }
  }
  
  public void Floor() {
    mFSM.PerformTransition(Trans_Floor);
  }
  
  public void Break() {
    mFSM.PerformTransition(Trans_Break);
  }

  /// <summary>
  /// Unlike Break, it turns callbacks back on first, so the return to idle fires onLeaveSubState
  /// even in the middle of Reset.
  /// </summary>
  protected void BreakWithInvoke() {
    mInvokeEvent = true;
    mFSM.PerformTransition(Trans_Break);
  }
}
