/*
 * Gives static control over the controlled actor's AI. Settings such as auto fighting, guard
 * radii, the focused config id and excluded object types are kept in static state, pushed to the
 * AI whenever it exists, and re-applied when the controlled actor changes. The controlled actor
 * and its AI are cached together from ZoneService on each change, and valid reports whether both
 * are present; most commands return early when it is false. Manual stand, move and fight commands
 * first clear queued serial commands on a layer and then drive the AI or a lazily built move
 * scheme, while the Auto variants skip that clearing. Map, death and reconnect events switch auto
 * off or restore it, and three action events notify listeners.
 */
using System.Collections.Generic;
using UnityEngine;

public class AssistService : Singleton<AssistService>
{
    //及时通知外部
    public static System.Action onAutoChangedEvts;

    public static System.Action onManulMoveEvts;

    public static System.Action onAutoMoveEvts;


    public static bool isAuto { get; private set; }

    public static bool isAutoMove { get; private set; }

    public static float autoGuardRadius { get; private set; }

    public static float manualGuardRadius { get; private set; }

    public static int focusCfgId { get; private set; }


    /// <summary>
    /// Cached from ZoneService.ctrlledActor on each change; the actor and its AI are set and
    /// cleared together.
    /// </summary>
    static CtrlledActorModel gCtrlledActor;

    static ActorAIModel gCtrlledActorAI;

    /// <summary>
    /// Built once, on the first manual move, from the AI cached at that moment.
    /// </summary>
    static MoveScheme gMoveScheme;

    public static bool valid { get { return gCtrlledActor != null && gCtrlledActorAI != null; } }

    /// <summary>
    /// The actor whose move events are currently subscribed, kept so they can be detached when
    /// control moves to another actor.
    /// </summary>
    ActorModel lastActor;

    public static ActorModel focusedActor { get; private set; }

    public static string focusedActorUid
    {
        get
        {
            if (focusedActor != null)
            {
                return focusedActor.uid;
            }
            return null;
        }
    }

    public static PlayerSelfState selfState { get; private set; }
    
    /// <summary>
    /// Both radii default to 15, here and again on return to login.
    /// </summary>
    void Start()
    {
        autoGuardRadius = 15.0f;
        manualGuardRadius = 15.0f;
        selfState = new PlayerSelfState();
        selfState.Init();

        GameService.onLeaveMapEvts += () => { CancelFighting(false); };
        // For a new controlled actor, the stored radius for the current mode, the focus config id
        // and the auto flag are pushed to its AI, so settings made while no actor existed still
        // take effect.
        ZoneService.onCtrlledActorChangedEvts += () => {
            if (ZoneService.ctrlledActor == null)
            {
                gCtrlledActor = null;
                gCtrlledActorAI = null;
            }
            else
            {
                gCtrlledActor = ZoneService.ctrlledActor.ctrlledActor;
                gCtrlledActorAI = gCtrlledActor.ai;
                gCtrlledActorAI.SetGuardRadius(isAuto ? autoGuardRadius : manualGuardRadius);
                gCtrlledActorAI.SetFocusedCfgId(focusCfgId);
                gCtrlledActorAI.SetAuto(isAuto);
            }
            OnCtrlledRoleChangeEvt();
        };
        isAuto = false;
            ZoneObjectService.onZoneObjectDeadEvt += OnCtrlledRoleDeadEvt;
        GameService.onEnterMapEvts += OnEnterMapEvt;

        // These events bind the parameterless CancelFighting overload.
        ZoneObjectService.onSelfObjectDeadEvt += CancelFighting;
        ZoneObjectService.onSelfObjectRelEvt += CancelFighting;
    }

    private void Destory()
    {
        ZoneObjectService.onZoneObjectDeadEvt -= OnCtrlledRoleDeadEvt;
        GameService.onEnterMapEvts -= OnEnterMapEvt;
        ZoneObjectService.onSelfObjectDeadEvt -= CancelFighting;
        ZoneObjectService.onSelfObjectRelEvt -= CancelFighting;
    }

    /// <summary>
    /// The value is always stored, but the AI only receives the radius for the active mode, so
    /// changing the auto radius while in manual mode has no effect until auto is switched on.
    /// </summary>
    public static void SetAutoGuardRadius(float value)
    {
        autoGuardRadius = value;
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.SetGuardRadius(isAuto ? autoGuardRadius : manualGuardRadius);
    }

    public static void SetManualGuardRadius(float value)
    {
        manualGuardRadius = value;
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.SetGuardRadius(isAuto ? autoGuardRadius : manualGuardRadius);
    }

    public static void SetFocusCfgId(int value)
    {
        focusCfgId = value;
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.SetFocusedCfgId(focusCfgId);
    }

    /// <summary>
    /// Repeat values are ignored. A team-follow hint is shown but does not stop enabling, and a map
    /// that disallows auto fighting blocks only switching on. After GameFacade and the flag update,
    /// selection is cleaned up when an actor exists, and then listeners are notified.
    /// </summary>
    public static void SetAuto(bool value)
    {
        if (isAuto == value)
        {
            return;
        }

        if (GroupService.teamFollowing == true && value == true)
        {
            UIDefWinService.ShowPopHintByTextId(ConstantService.commonConst.followAutoFightHint);
        }
        // isAuto being false here means value is true, since equal values have already returned.
        if (isAuto == false && GameService.currMap != null)
        {
            if (GameService.currMap.isAllowAutoFight == false)
            {
                UIDefWinService.ShowPopHintByTextId(270513);
                return;
            }
        }
        GameFacade.SetAutoFight(value);
        isAuto = value;
        if (valid)
        {
            // Special-type roles are dropped from both selection and focus.
            if (ZoneService.selectedRole != null && ZoneService.selectedRole.isSpecialType)
            {
                ActorModel nsAm = null;
                ZoneService.SetSelectedActor(nsAm);
            }
            if (focusedActor != null && focusedActor.role.isSpecialType)
            {
                FocusActor(null);
            }
            // When focus and selection differ, the selection is cleared and SelectNextRole picks a
            // new target.
            if(focusedActor != ZoneService.selectedActor)
            {
                ZoneService.ClearSelState();
                ZoneService.SetSelectedActor((ActorModel)null);
                SelectNextRole();
            }
            gCtrlledActorAI.SetGuardRadius(isAuto ? autoGuardRadius : manualGuardRadius);
            gCtrlledActorAI.SetAuto(value);
        }
        if (onAutoChangedEvts != null)
        {
            onAutoChangedEvts();
        }
    }

    public static void SetAutoMove(bool value)
    {
        if (isAutoMove == value)
        {
            return;
        }
        isAutoMove = value;
    }

    /// <summary>
    /// Returns null while no AI is cached.
    /// </summary>
    public static BaseMind FindStrategy(string name)
    {
        if (gCtrlledActorAI == null)
        {
            return null;
        }
        return gCtrlledActorAI.FindStrategy(name);
    }

    /// <summary>
    /// 设置指定的Type，为true时不攻击
    /// </summary>
    /// <param name="type"></param>
    /// <param name="add"></param>
    public static void UpdateExcludeZoneObjectType(int type, bool add)
    {
        // Adding keeps the list free of duplicates, and removing an absent type does nothing.
        if (add)
        {
            if (!excludeZoneObjectTypeList.Contains(type))
                excludeZoneObjectTypeList.Add(type);
        }
        else
        {
            excludeZoneObjectTypeList.Remove(type);
        }
    }

    /// <summary>
    /// Returns the list field itself rather than a copy.
    /// </summary>
    public static List<int> GetExcludeRoleSubType()
    {
        return excludeZoneObjectTypeList;
    }
    #region ...


    /// <summary>
    /// The getter has a side effect: each access makes the AI perform the move scheme unless its
    /// current scheme is player-exclusive. It needs gCtrlledActorAI to be set, which every caller
    /// ensures by checking valid first.
    /// </summary>
    private static MoveScheme manualMoveScheme
    {
        get
        {
            if (gMoveScheme == null)
            {
                gMoveScheme = SchemeFactory.GenerateMoveScheme(gCtrlledActorAI);
            }
            if (!(gCtrlledActorAI.currScheme != null && gCtrlledActorAI.currScheme.isPlayerExclusive))
                gCtrlledActorAI.PerformScheme(gMoveScheme);
            return gMoveScheme;
        }
    }

    /// <summary>
    /// Clears queued serial commands on the given layer; callers here use 1 for standing, 2 for
    /// moving and 3 for fighting and skills.
    /// </summary>
    private static void UserManual(int ctrlLayer)
    {
        CmdService.ClearSerialCmds(ctrlLayer);
    }

    public static void TurnTo(Vector3 pos, bool imm = false)
    {
        if (!valid)
        {
            return;
        }
        gCtrlledActor.actor.TurnTo(pos, imm);
    }

    public static void TurnTo(Quaternion rot, bool imm = false)
    {
        if (!valid)
        {
            return;
        }
        gCtrlledActor.actor.TurnTo(rot, imm);
    }

    /// <summary>
    /// The layer is cleared before the validity check, so queued commands are dropped even with no
    /// controlled actor; StandAuto skips that step.
    /// </summary>
    public static void Stand()
    {
        UserManual(1);
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.SetFocusedSkill(null);
        gCtrlledActor.move.Stand();
        gCtrlledActorAI.ManualMoving(false);
    }

    public static void StandAuto()
    {
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.SetFocusedSkill(null);
        gCtrlledActor.move.Stand();
        gCtrlledActorAI.ManualMoving(false);
    }

    /// <summary>
    /// Clears the focused skill, steers the move scheme by direction, flags manual moving on the AI
    /// and raises onManulMoveEvts.
    /// </summary>
    public static void MoveDir(Vector3 dir)
    {
        UserManual(2);
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.SetFocusedSkill(null);
        manualMoveScheme.MoveDir(dir);
        gCtrlledActorAI.ManualMoving(true);

        if (onManulMoveEvts != null)
        {
            onManulMoveEvts();
        }
    }

    public static void MoveDirAuto(Vector3 dir)
    {
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.SetFocusedSkill(null);
        manualMoveScheme.MoveDir(dir);
        gCtrlledActorAI.ManualMoving(true);

        if (onManulMoveEvts != null)
        {
            onManulMoveEvts();
        }
    }

    /// <summary>
    /// Unlike MoveDir, this leaves the AI's manual-moving flag untouched and passes true as the
    /// third MovePath argument, where MoveToAuto passes the caller's ignoreMount.
    /// </summary>
    public static void MoveTo(Vector3 pos, float stoppingDis)
    {
        UserManual(2);
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.SetFocusedSkill(null);
        manualMoveScheme.MovePath(pos, stoppingDis, true);

        if (onManulMoveEvts != null)
        {
            onManulMoveEvts();
        }
    }

    public static void MoveToAuto(Vector3 pos, float stoppingDis, bool ignoreMount)
    {
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.SetFocusedSkill(null);
        manualMoveScheme.MovePath(pos, stoppingDis, ignoreMount);

        if (onManulMoveEvts != null)
        {
            onManulMoveEvts();
        }
    }

    /// <summary>
    /// A focused skill that is still on cooldown is dropped before the AI's normal fighting state
    /// is set.
    /// </summary>
    public static void NormalFighting(bool value)
    {
        UserManual(3);
        if (!valid)
        {
            return;
        }

        if (gCtrlledActorAI.focusedSkill != null && gCtrlledActorAI.focusedSkill.playerSkill != null && gCtrlledActorAI.focusedSkill.playerSkill.atCDing)
        {
            gCtrlledActorAI.SetFocusedSkill(null);
        }
        gCtrlledActorAI.NormalFighting(value);
    }

    /// <summary>
    /// Unlike NormalFighting, neither overload clears serial commands; leaving a map calls this one
    /// with false.
    /// </summary>
    public static void CancelFighting(bool value)
    {
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.NormalFighting(value);
    }

    private static void CancelFighting()
    {
        if (!valid)
        {
            return;
        }
        gCtrlledActorAI.NormalFighting(false);
    }

    /// <summary>
    /// Finds or creates the skill model by id on the controlled role, then applies the same checks
    /// as UseSkill(SkillModel).
    /// </summary>
    public static void UseSkill(int skillId)
    {
        if (gCtrlledActor == null || gCtrlledActor.role == null)
        {
            return;
        }
        SkillModel sm = gCtrlledActor.role.FindElseCreateSkill(skillId);
        UseSkill(sm);
    }

    /// <summary>
    /// Team following blocks the call with a hint. After that, a missing actor or AI, a null,
    /// cooling or locked skill, or a role that cannot use skills ends the call. Only a skill that
    /// passes every check clears layer 3 and becomes the AI's focused skill.
    /// </summary>
    public static void UseSkill(SkillModel skill)
    {
        if (GroupService.teamFollowing == true)
        {
            GroupService.FollowForbidenHint();
            return;
        }
        if (!valid)
        {
            return;
        }
        if (skill == null || skill.atCDing)
        {
            return;
        }
        if (skill.isUnLock == false)
        {
            return;
        }
        if (!gCtrlledActorAI.role.canUseSkill)
        {
            return;
        }
        UserManual(3);
        gCtrlledActorAI.SetFocusedSkill(skill);
    }

    /// <summary>
    /// Clears the focus only when this skill is the one focused.
    /// </summary>
    public static void UsedSkill(SkillModel skill)
    {
        if(gCtrlledActorAI.focusedSkill == skill)
            gCtrlledActorAI.SetFocusedSkill(null);
    }
    
    public static void _UpdateSkills(List<PlayerSkillModel> list)
    {
        if (gCtrlledActor == null || gCtrlledActor.role == null)
        {
            return;
        }
        // The focused skill's config id is read before UpdateSkills because the skill is then
        // looked up again by id. With focused id 5, an update that drops skill 5 or marks it used
        // clears the focus; 0 means nothing was focused.
        int pfcid = gCtrlledActorAI != null && gCtrlledActorAI.focusedSkill != null ? gCtrlledActorAI.focusedSkill.cfgId : 0;
        gCtrlledActor.role.UpdateSkills(list);
        if (pfcid > 0)
        {
            SkillModel sm = gCtrlledActor.role.GetSkill(pfcid);
            if (sm == null || sm.isUsed)
            {
                gCtrlledActorAI.SetFocusedSkill(null);
            }
        }
    }

    public static void _UpdateSkillCD(int skillId, float realCDTime)
    {
        if (gCtrlledActor == null || gCtrlledActor.role == null)
        {
            return;
        }
        SkillModel sm = gCtrlledActor.role.GetSkill(skillId);
        _UpdateSkillCD(sm, realCDTime);
    }

    /// <summary>
    /// Normal skills never take a cooldown update here; after an update, a focused skill that
    /// reports itself used is unfocused.
    /// </summary>
    public static void _UpdateSkillCD(SkillModel skill, float realCDTime)
    {
        if (gCtrlledActor == null || gCtrlledActor.role == null)
        {
            return;
        }
        if (skill == null)
        {
            return;
        }
        if (skill.isNormalSkill)
        {
            return;
        }
        skill.UpdateCD(realCDTime);
        if (gCtrlledActorAI != null)
        {
            if (gCtrlledActorAI.focusedSkill == skill)
            {
                if (skill.isUsed)
                {
                    gCtrlledActorAI.SetFocusedSkill(null);
                }
            }
        }
    }

    /// <summary>
    /// Does nothing when no AI is cached. Otherwise the focused skill is cleared and the selection
    /// follows value, null included; the attack flag reaches the AI only with a non-null actor.
    /// </summary>
    public static void FocusActor(ActorModel value, bool attack = false)
    {
        if (gCtrlledActorAI == null)
        {
            return;
        }
        gCtrlledActorAI.SetFocusedSkill(null);

        
        ZoneService.SetSelectedActor(value);
        
        focusedActor = value;
        if (!valid)
        {
            return;
        }
        if (value != null)
        {
            gCtrlledActorAI.SetFocusedRole(value.role, attack);
        }
        else
        {
            gCtrlledActorAI.SetFocusedRole(null);
        }
    }


    /// <summary>
    /// When a role is found, its main actor is selected and focused, and attacked when auto is on
    /// or normal fighting is active.
    /// </summary>
    public static void SelectNextRole()
    {
        float radius = isAuto ? autoGuardRadius : manualGuardRadius;
        radius = 10;
        RoleModel role = ZoneService.SelNextRole(radius);
        if (role != null)
        {
            ZoneService.SetSelectedActor(role.mainActor);
            AssistService.FocusActor(role.mainActor, isAuto || gCtrlledActorAI.normalFighting);
        }
    }

    public static void AIThinkOneTime()
    {
        if (gCtrlledActorAI != null)
        {
            gCtrlledActorAI.ThinkOneTime();
        }
    }

    /// <summary>
    /// Clears focus when value is the focused actor, and also when nothing is focused but a
    /// non-null value is given, which still resets the selection.
    /// </summary>
    public static void DropFocusActor(ActorModel value)
    {
        if (focusedActor == value || (focusedActor == null && value != null))
        {
            FocusActor(null);
        }
    }

    /// <summary>
    /// Moves the move and stand listeners from the previous controlled actor to the current one, so
    /// only one actor drives the auto-move event.
    /// </summary>
    void OnCtrlledRoleChangeEvt()
    {
        if(lastActor != null)
        {
            lastActor.moveAction.onMoveEvts -= MovePathEvt;
            lastActor.moveAction.onStandEvts -= StandEvt;
        }

        if(ZoneService.ctrlledActor != null)
        {
            ZoneService.ctrlledActor.moveAction.onMoveEvts += MovePathEvt;
            ZoneService.ctrlledActor.moveAction.onStandEvts += StandEvt;
        }
        lastActor = ZoneService.ctrlledActor;
    }

    /// <summary>
    /// Any move of the controlled actor raises onAutoMoveEvts.
    /// </summary>
    void MovePathEvt(CmdBaseModel cmd)
    {
        if (onAutoMoveEvts != null)
        {
            onAutoMoveEvts();
        }
    }

    /// <summary>
    /// Acts only while auto-move is on; the flag is cleared before listeners run, so they see it
    /// off.
    /// </summary>
    void StandEvt(CmdBaseModel cmd)
    {
        if (isAutoMove && onAutoMoveEvts != null)
        {
            SetAutoMove(false);
            onAutoMoveEvts();
        }
    }

    /// <summary>
    /// Only the death of the self object turns auto fighting off.
    /// </summary>
    void OnCtrlledRoleDeadEvt(ZoneObject zoneObj)
    {
        if (zoneObj.isSelf == true)
        {
            SetAuto(false);
        }
    }

    void OnEnterMapEvt()
    {
        if (Singleton<MapService>.instance.CurMap != null)
        {
            if (Singleton<MapService>.instance.CurMap.isAllowAutoFight == false)
            {
                SetAuto(false);
            }
        }
        
    }

    /// <summary>
    /// Any pending restore is cancelled first. If auto was on, a restore is scheduled 2 s later,
    /// after the resets below have switched auto off, so auto fighting comes back on.
    /// </summary>
    void onNetReconnected()
    {
        base.CancelInvoke("AutoFightByNetReconnected");
        if (isAuto == true)
        {
            base.Invoke("AutoFightByNetReconnected", 2.0f);
        }
        SetFocusCfgId(0);
        FocusActor(null);
        NormalFighting(false);
        SetAuto(false);
        Stand();
    }

    void AutoFightByNetReconnected()
    {
        SetAuto(true);
    }

    /// <summary>
    /// Resets the static settings to their defaults without touching the cached actor, AI or move
    /// scheme.
    /// </summary>
    void onReturnToLogin()
    {
        isAuto = false;
        isAutoMove = false;
        txtId = -1;
        focusCfgId = 0;
        focusedActor = null;
        autoGuardRadius = 15.0f;
        manualGuardRadius = 15.0f;
        if (selfState != null)
        {
            selfState.InitStatus();
        }
    }

    /// <summary>
    /// Passes each event through DelegateHelper.ClearNullTarget and stores the result back.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        onAutoChangedEvts = DelegateHelper.ClearNullTarget(onAutoChangedEvts);
        onManulMoveEvts = DelegateHelper.ClearNullTarget(onManulMoveEvts);
        onAutoMoveEvts = DelegateHelper.ClearNullTarget(onAutoMoveEvts);
    }
    #endregion ...
    private static List<int> excludeZoneObjectTypeList = new List<int>();

    public static int txtId = -1;
}
