/*
 * Keeps the client's zone-wide state as static members: the player's own actor, the controlled
 * actor, the selected and last-selected actors, the current NPC, plus map triggers, dropped-item
 * views, skill warnings and a server clock. Selection setters chain in a fixed order: SetSelfActor
 * also calls SetCtrllerActor, and SetSelectedActor also calls SetLastSelectedActor, which
 * refreshes a highlight buff on the target. The same buff is re-checked every half second. Network
 * events drive triggers and input protection: map-load callbacks rebuild trigger objects from
 * stored commands, and enter, leave or transfer responses lift the input lock that EnterTransfer
 * and AskLeaveMap set. Static members may be called before the singleton exists, but anything that
 * goes through Singleton<ZoneService>.instance needs the component alive.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.AI;

using GameS2CSprotoType;

using ProtoData = GameS2CSprotoType;

public class ZoneService : Singleton<ZoneService>, IServiceUpdatedCfg, IService
{
    public static ActorModel selfActor { get; private set; }
    public static ActorModel selectedActor { get; private set; }
    public static ActorModel lastSelectedActor { get; private set; }
    public static ActorModel currSelectedNpc { get; private set; }
    public static ActorModel ctrlledActor { get; private set; }
    /// <summary>
    /// Shortcut to the controlled actor's role, or null when nothing is controlled; the next two
    /// properties work the same way for the selected actor's role and the controlled actor's model.
    /// </summary>
    public static RoleModel ctrlledRole { get { return ctrlledActor != null ? ctrlledActor.role : null; } }
    public static RoleModel selectedRole { get { return selectedActor != null ? selectedActor.role : null; } }
    public static CtrlledActorModel ctrlledActorModel { get { return ctrlledActor != null ? ctrlledActor.ctrlledActor : null; } }
    /// <summary>
    /// True only while a controlled actor exists and its move action reports directional movement;
    /// false when nothing is controlled.
    /// </summary>
    public static bool ctrlledActorIsPathMoving
    {
        get
        {
            if (ctrlledActor != null)
            {
                return ctrlledActor.moveAction.isMoveDir;
            }
            return false;
        }
    }
    /// <summary>
    /// Returns the NavMeshAgent's current path for the controlled actor, or null when there is
    /// none. The path can be empty even when an actor exists.
    /// </summary>
    public static NavMeshPath ctrlledActorPath
    {
        get
        {
            if (ctrlledActor != null)
            {
                return ctrlledActor.moveAction.agent.path;
            }
            return null;
        }
    }
    /// <summary>
    /// Falls back to Vector3.zero with no controlled actor, so callers cannot tell "no actor" from
    /// an actor standing at the world origin.
    /// </summary>
    public static Vector3 ctrlledActorPosition
    {
        get
        {
            if (ctrlledActor != null)
            {
                return ctrlledActor.position;
            }
            return Vector3.zero;
        }
    }
    public static float ctrlledActorDirection
    {
        get
        {
            if (ctrlledActor != null)
            {
                return ctrlledActor.dir;
            }
            return 0f;
        }
    }

    /// <summary>
    /// Service Lifecycle
    /// </summary>
    void Awake()
    {
        // Entering a map succeeding and a leave request succeeding both go to onEnterSucceed, and
        // both error kinds go to onEnterError, because each of them only has to end the input
        // protection started by EnterTransfer or AskLeaveMap.
        GameService.onMapLoadedEvts += OnEnterMap;

        EventService.GSResponseEvents.OnEnterMapSucceedEvt += onEnterSucceed;
        EventService.GSResponseEvents.OnAskLeaveMapSucceedEvt += onEnterSucceed;
        EventService.GSResponseEvents.OnEnterMapErrorEvt += onEnterError;
        EventService.GSResponseEvents.OnAskLeaveMapErrorEvt += onEnterError;
        EventService.GSPushEvents.OnObjectTransTo += onTransTo;
        EventService.GSPushEvents.OnEnterZone += onEnterZone;

        SetService.gActorModelSet.onDestroyModelEvts += OnDestroyActorEvt;

        // Re-evaluates the last-selected target's highlight buff twice a second, so the buff
        // follows relation changes (for example a neutral turning hostile) without waiting for a
        // new selection.
        InvokeRepeating("UpdateLastSelectRoleBuff", 0.5f, 0.5f);

        if (AppSetting.dbgSafeMode)
        {
            // Only in debug safe mode: after a 10 second delay, purges dead references from the
            // role and actor sets once per second.
            InvokeRepeating("ClearZoneUnvalidRef", 10f, 1f);
        }
    }

    void ClearZoneUnvalidRef()
    {
        SetService.gRoleModelSet.ClearUnvalidRef();
        SetService.gActorModelSet.ClearUnvalidRef();
    }

    void Start()
    {
        SetService.gWarningModelSet.UseUidInitor();
    }

    public void onUpdatedCfgLoaded()
    {
        // Instantiates the drop-item group under this service's transform. DropItems is a no-op
        // until this has succeeded, so drops arriving before the config loads are ignored.
        gDropItemGroup = ResourcesService.LoadAndInstance<DropItemGroupModel>(ConstantService.zoneObjectCfg.dropItemGroupPrefab, Singleton<ZoneService>.instance.transform);
        if (gDropItemGroup != null)
        {
            gDropItemGroup.gameObject.SetActive(true);
        }

        // Populates the career definition set that GetActorCareerDef later searches by career and
        // sex.
        SetService.FillAllActorCareerDef(SetService.gActorCareerDefSet);
    }

    void onNetReconnected()
    {
        lastSelectedActor = null;
        currSelectedNpc = null;
        gLastSelectRoleBuffId = 0;

        if (ctrlledRole != null)
        {
            ctrlledRole._ClearPerformState();
        }
    }

    void onReturnToLogin()
    {
        selfActor = null;
        selectedActor = null;
        lastSelectedActor = null;
        currSelectedNpc = null;
        ctrlledActor = null;
        gLastSelectRoleBuffId = 0;
        
        ClearTriggers();

        gCameraDefCfg = new CameraCfg();
        actorProtected = false;
    }

    /// <summary>
    /// Destroys the game object of every live trigger, then empties the list. Null entries left by
    /// objects destroyed elsewhere are skipped.
    /// </summary>
    void ClearTriggers()
    {
        for (int a = 0, b = gTriggerModels.Count; a < b; a ++)
        {
            TriggerModel trigger = gTriggerModels[a];

            if (trigger != null)
            {
                Object.Destroy(trigger.gameObject);
            }
        }

        gTriggerModels.Clear();
    }

    /// <summary>
    /// Event Handle.
    /// </summary>
    void OnEnterMap()
    {
        // Trigger objects are rebuilt on each map load from the stored commands. AddTriger skips
        // instantiation while loading, so this is where those commands become objects.
        UpdateTriggers();

        // Drop views and player drop data are kept when the same map is reloaded and discarded
        // only when the map actually changed.
        if (! GameService.mapIsSame)
        {
            SetService.gDropItemViewModelSet.ClearModel();
            SetService.gPlayerDropModelSet.ClearModel();
        }
    }

    /// <summary>
    /// Unsubscribes exactly the handlers Awake added, so a destroyed service instance is not
    /// invoked by the static event hubs.
    /// </summary>
    void OnDestroy()
    {
        GameService.onMapLoadedEvts -= OnEnterMap;

        EventService.GSResponseEvents.OnEnterMapSucceedEvt -= onEnterSucceed;
        EventService.GSResponseEvents.OnAskLeaveMapSucceedEvt -= onEnterSucceed;
        EventService.GSResponseEvents.OnEnterMapErrorEvt -= onEnterError;
        EventService.GSResponseEvents.OnAskLeaveMapErrorEvt -= onEnterError;
        EventService.GSPushEvents.OnObjectTransTo -= onTransTo;
        EventService.GSPushEvents.OnEnterZone -= onEnterZone;

        SetService.gActorModelSet.onDestroyModelEvts -= OnDestroyActorEvt;
    }

    void OnDestroyActorEvt(ActorModel actor)
    {
        if (selfActor == null)
        {
            selfActor = null;
        }
        if (selectedActor == null)
        {
            selectedActor = null;
        }
        if (lastSelectedActor == null)
        {
            lastSelectedActor = null;
        }
        if (currSelectedNpc == null)
        {
            currSelectedNpc = null;
        }
        if (ctrlledActor == null)
        {
            ctrlledActor = null;
        }

        // Any selection slot that still points at the destroyed actor is nulled directly. The
        // change events are not raised here, so listeners are not notified of this reset.
        if (selfActor == actor)
        {
            selfActor = null;
        }
        if (selectedActor == actor)
        {
            selectedActor = null;
        }
        if (lastSelectedActor == actor)
        {
            lastSelectedActor = null;
        }
        if (currSelectedNpc == actor)
        {
            currSelectedNpc = null;
        }
        if (ctrlledActor == actor)
        {
            ctrlledActor = null;
        }
    }

    void UpdateMainPlayerPosition()
    {
        if (!base.enabled) return;
        if (!GameService.isEnterGame || GameService.currMap == null) return;
        if (ctrlledActor == null || ctrlledActor.role == null) return;
        if (!ctrlledActor.moveAction.isStanding) return;

        MapModelBase map = GameService.currMap;

        Vector3 pos = ctrlledActor.position;
        Vector3 pos0 = pos;
        bool isOutOfMap = pos.x <= 0f || pos.x >= map.width || pos.z <= 0f || pos.z >= map.height;
        if (isOutOfMap)
        {
            Vector3 roleNext = ctrlledActor.role.position;
            pos0 = roleNext;
            bool isRoleOutOfMap = roleNext.x <= 0f || roleNext.x >= map.width || roleNext.z <= 0f || roleNext.z >= map.height;
            if (isRoleOutOfMap)
            {
                pos0 = new Vector3(map.width / 2, 0f, map.height / 2);
            }
        }

        NavMeshHit nmHit;
        if (SamplePosition(pos0, out nmHit))
        {
            Vector3 pos1 = nmHit.position;
            if ((pos1 - pos).sqrMagnitude > 400)
            {
                Debug.Log("Adjust Position!");

                ctrlledActor.role._SetPos(pos1);
                // 因为ctrlledActor还会用自身的transform覆盖Position
                ctrlledActor.transform.position = pos1;
            }
        }
    }

    static bool SamplePosition(Vector3 pos, out NavMeshHit hit)
    {
        pos.y = 0f;

        if (NavMesh.SamplePosition(pos, out hit, 0.2f, NavMesh.AllAreas))
        {
            return true;
        }

        for (int a = 0; a < 15; a ++)
        {
            if (NavMesh.SamplePosition(pos, out hit, Mathf.Pow(2, a) * 10f, NavMesh.AllAreas))
            {
                return true;
            }
        }

        hit = new NavMeshHit();

        return false;
    }

    /// <summary>
    /// Tips for other classes to use.
    /// </summary>
    public static System.Action onSceneBeginLoadEvts;
    /// <summary>
    /// Broadcasts to listeners registered on onSceneBeginLoadEvts; does nothing when there are
    /// none. EndLoadScene below is its counterpart.
    /// </summary>
    public static void BeginLoadScene()
    {
        if (onSceneBeginLoadEvts != null)
        {
            onSceneBeginLoadEvts();
        }
    }

    public static System.Action onSceneEndLoadEvts;
    public static void EndLoadScene()
    {
        if (onSceneEndLoadEvts != null)
        {
            onSceneEndLoadEvts();
        }
    }

    public static System.Action onSelfActorChangedEvts;
    public static System.Action onSelectedActorChangedEvts;
    public static System.Action onLastSelectedActorChangedEvts;
    public static System.Action onCtrlledActorChangedEvts;
    public static System.Action onSelectedNpcChangedEvts;

    public static ActorModel FindActor(string uid)
    {
        // Null or empty ids short-circuit to null before the actor set is queried.
        if (string.IsNullOrEmpty(uid)) return null;

        return SetService.gActorModelSet.GetModel(uid);
    }

    // rt is RoleType
    public static List<RoleModel> FindRoleByCfgId(int cfgId, RoleModel.RoleType rt = RoleModel.RoleType.nil)
    {
        // RoleType.nil acts as a wildcard, so only cfgId is compared; any other value requires
        // both type and cfgId to match.
        if (rt == RoleModel.RoleType.nil)
        {
            return SetService.gRoleModelSet.FindAllModel((RoleModel x) => { return x.cfgId == cfgId; });
        }

        return SetService.gRoleModelSet.FindAllModel((RoleModel x) => { return x.roleType == rt && x.cfgId == cfgId; });
    }

    public static ActorModel CreateActor(string uid, int cfgId = 0, bool subActor = false)
    {
        // The role is created or fetched first because the actor is built on top of it; the cfgId
        // is written to both role and actor after creation.
        RoleModel role = RoleService.CreateRole(uid, cfgId);
        role.cfgId = cfgId;

        int actorIndex = 0;
        // A main actor always uses index 0. A sub-actor takes the role's next free sub-actor index
        // so that several actors can share one role.
        if (subActor)
        {
            actorIndex = role.nextSubActorIdx;
        }

        ActorModel actor = ActorService.CreateActor(role, cfgId, actorIndex);
        actor.cfgId = cfgId;

        if (! subActor)
        {
            role.SetMainActor(actor);
        }
        else
        {
            role.AddSubActor(actor);
        }

        // Raised after the actor is attached to its role, carrying only the config id, so
        // listeners can count spawns per config.
        if (onActorBornEvt != null)
        {
            onActorBornEvt(cfgId);
        }

        return actor;
    }

    public static void RemoveActor(string uid)
    {
        // The selection slots are cleared before removal so that change listeners still run while
        // the actor exists. The last-selected slot passes allowNull=true because it otherwise
        // refuses null.
        if (lastSelectedActor != null)
        {
            if (string.Equals(lastSelectedActor.uid, uid))
            {
                SetLastSelectedActor(null, true);
            }
        }

        if (selectedActor != null)
        {
            if (string.Equals(selectedActor.uid, uid))
            {
                SetSelectedActor((ActorModel)null);
            }
        }

        ActorModel actor = ActorService.FindActor(uid);
        if (actor != null)
        {
            // The disappear event fires only when an actor with this uid was found; role cleanup
            // and removal below run either way.
            if (onActorDispareEvt != null)
            {
                onActorDispareEvt(actor.cfgId);
            }
        }

        RoleModel role = SetService.gRoleModelSet.GetModel(uid);
        if (role != null)
        {
            role.ClearBuff();
        }

        // The actor is removed before its role, the reverse of CreateActor's build order.
        ActorService.RemoveActor(uid);
        RoleService.RemoveRole(uid);
    }

    public static void ClearActor()
    {
        // currSelectedNpc is reset without raising onSelectedNpcChangedEvts; the other four slots
        // go through their setters, which do raise change events.
        currSelectedNpc = null;

        SetCtrllerActor((ActorModel)null);
        SetSelfActor((ActorModel)null);
        SetSelectedActor((ActorModel)null);
        SetLastSelectedActor(null, true);

        // Buffs are cleared on every role while the role set is still populated, since
        // RoleService.ClearRole empties it right after.
        for (int a = 0, b = SetService.gRoleModelSet.count; a < b; a ++)
        {
            RoleModel role = SetService.gRoleModelSet.GetModelAt(a);
            role.ClearBuff();
        }

        DebugerService.Tick("ClearActor0", 0);

        ActorService.ClearActor();
        RoleService.ClearRole();

        DebugerService.Tick("ClearActor1", 0);
    }

    public static void SetSelfActor(string uid)
    {
        SetSelfActor(FindActor(uid));
    }

    /// <summary>
    /// Changing the self actor also makes it the controlled actor; setting null therefore also
    /// releases control. If it is already the self actor, nothing happens, including no control
    /// change.
    /// </summary>
    public static void SetSelfActor(ActorModel actor)
    {
        if (selfActor == actor) return;

        selfActor = actor;

        if (onSelfActorChangedEvts != null)
        {
            onSelfActorChangedEvts();
        }

        SetCtrllerActor(actor);
    }

    /// <summary>
    /// Id of the highlight buff currently applied to the last-selected role, or 0 for none.
    /// Comparing against it lets the periodic update add or remove a buff only when the required id
    /// changes.
    /// </summary>
    static int gLastSelectRoleBuffId = 0;
    void UpdateLastSelectRoleBuff()
    {
        if (lastSelectedActor == null || lastSelectedActor.role == null) return;

        // Invincible or hidden targets get no highlight: the current buff is removed and the id
        // reset so that a later visible state re-adds it.
        bool ignore = lastSelectedActor.role.isInvincible || !lastSelectedActor.role.visible;
        if (ignore)
        {
            lastSelectedActor.role.RemoveBuff(gLastSelectRoleBuffId);
            gLastSelectRoleBuffId = 0;
            return;
        }

        characterRelation rel = RoleService.CalRelation(lastSelectedActor.role);
        int buffId = 0;
        // Enemies and enemy teams map to 400004, unselectable targets to none, and every other
        // relation to 400003. For example, a neutral target turning hostile removes 400003 and
        // adds 400004 on the next tick.
        switch(rel)
        {
            case characterRelation.enemy:
            case characterRelation.enemy_team:
                buffId = 400004;
                break;
            case characterRelation.unselectable:
                buffId = 0;
                break;
            default:
                buffId = 400003;
                break;
        }

        if (buffId != gLastSelectRoleBuffId)
        {
            lastSelectedActor.role.RemoveBuff(gLastSelectRoleBuffId);
            gLastSelectRoleBuffId = buffId;
            if (gLastSelectRoleBuffId > 0)
            {
                // The buff has no source (null) and is stamped with unscaled time, so game time
                // scaling does not affect it.
                lastSelectedActor.role.AddBuff(null, gLastSelectRoleBuffId, Time.unscaledTime);
            }
        }
    }

    /// <summary>
    /// With allowNull false, a null value is ignored. Deselecting the current target therefore
    /// keeps the last target, and only explicit resets clear it.
    /// </summary>
    static void SetLastSelectedActor(ActorModel value, bool allowNull)
    {
        if (value == null && !allowNull) return;

        if (lastSelectedActor == value) return;

        // Both highlight buff ids are removed from the previous target, whichever one was active,
        // so no stale highlight survives the switch.
        if (lastSelectedActor != null)
        {
            lastSelectedActor.role.RemoveBuff(400003); //Buff TableID:400003//选中可达BUFF，影响对象特效显示
            lastSelectedActor.role.RemoveBuff(400004); //Buff TableID:400004//选中不可达BUFF，影响对象特效显示
        }

        lastSelectedActor = value;

        if (onLastSelectedActorChangedEvts != null)
        {
            onLastSelectedActorChangedEvts();
        }

        // currSelectedNpc is only overwritten when the new target is an NPC; selecting a non-NPC
        // or null leaves the previous NPC in place.
        if (lastSelectedActor != null && lastSelectedActor.role.isNPC)
        {
            currSelectedNpc = value;

            if (onSelectedNpcChangedEvts != null)
            {
                onSelectedNpcChangedEvts();
            }
        }

        // The id is reset to 0 before the immediate refresh because the old buffs were already
        // removed, which forces the new target to receive its buff now instead of on the next
        // half-second tick.
        gLastSelectRoleBuffId = 0;
        Singleton<ZoneService>.instance.UpdateLastSelectRoleBuff();
    }

    public static void SetSelectedActor(string uid)
    {
        ActorModel actor = null;

        // An empty uid clears the selection. A uid that matches no actor is ignored and leaves the
        // current selection unchanged.
        if (string.IsNullOrEmpty(uid))
        {
            SetSelectedActor(actor);
        }
        else
        {
            actor = FindActor(uid);
            if (actor != null)
            {
                SetSelectedActor(actor);
            }
        }
    }

    public static void SetSelectedActor(ActorModel actor)
    {
        if (selectedActor == actor) return;

        selectedActor = actor;

        if (actor != null && actor.role != null)
        {
            // Stamps the moment of selection; SelNextRole uses this time to skip recently visited
            // targets when cycling.
            actor.role._lastTabTime = Time.unscaledTime;
        }

        if (onSelectedActorChangedEvts != null)
        {
            onSelectedActorChangedEvts();
        }

        // Selection always propagates to the last-selected slot. allowNull is false, so
        // deselecting (actor null) keeps the previous last-selected target and its highlight.
        SetLastSelectedActor(actor, false);
    }

    /// <summary>
    /// Get Actor Info.
    /// </summary>
    public static void SetCtrllerActor(string uid)
    {
        SetCtrllerActor(FindActor(uid));
    }

    public static void SetCtrllerActor(ActorModel actor)
    {
        // The previous actor is released with SetCtrlled(false) before the new one is flagged, so
        // at most one actor is marked controlled at any time.
        if (ctrlledActor == actor) return;

        if (ctrlledActor != null)
        {
            ctrlledActor.SetCtrlled(false);
        }

        ctrlledActor = actor;

        if (ctrlledActor != null)
        {
            ctrlledActor.SetCtrlled(true);
        }

        if (onCtrlledActorChangedEvts != null)
        {
            onCtrlledActorChangedEvts();
        }
    }

    /// <summary>
    /// Drop Item.
    /// </summary>
    static DropItemGroupModel gDropItemGroup;

    /// <summary>
    /// Returns quietly until onUpdatedCfgLoaded has created the drop group.
    /// </summary>
    public static void DropItems(List<PlayerDropModel> dropItems, bool randomPos)
    {
        if (gDropItemGroup == null)
        {
            return;
        }

        gDropItemGroup.DropItems(dropItems, randomPos);
    }

    public static DropItemViewModel FindDropItemView(string uid)
    {
        if (string.IsNullOrEmpty(uid)) return null;

        return SetService.gDropItemViewModelSet.GetModel(uid);
    }

    public static DropItemViewModel CreateDropItemView(PlayerDropModel datum, int cfgId)
    {
        if (datum == null) return null;

        // Both the cached drop data and the uid are copied onto the view only when the view
        // service returned a model; null input or a failed creation gives null.
        DropItemViewModel dropModel = DropItemViewService.CreateDropItemView(datum.uid, cfgId);
        if (dropModel != null)
        {
            dropModel.liteDatum = datum;
            dropModel.uid = datum.uid;
        }

        return dropModel;
    }

    public static void RemoveDropItem(string uid)
    {
        DropItemViewService.RemoveDropItemView(uid);
    }

    /// <summary>
    /// Create Trigger.
    /// </summary>
    static List<TriggerModel> gTriggerModels = new List<TriggerModel>();

    public static TriggerModel CreateTrigger(TriggerCmd triggerCmd)
    {
        if (triggerCmd == null) return null;

        // Raised by 25 units before PathFinder_New adjusts it, so the trigger's game object is
        // placed at the adjusted position.
        Vector3 pos = Adjust3DPosition(triggerCmd.pos, 25f); // 2.1：触发器Adjust到NavMesh表面
        GameObject obj = GoHelper.CreateGameObject(null, "scene_trigger",
            pos, triggerCmd.rot);
        TriggerModel triggerModel = obj.AddComponent<TriggerModel>();
        triggerModel.SetCmd(triggerCmd);
        return triggerModel;
    }

    public static void AddTriger(TriggerCmd triggerCmd)
    {
        if (triggerCmd == null) return;

        // The command is always stored, even while loading or for another map, so UpdateTriggers
        // can instantiate it when that map loads.
        SetService.gTriggerCmdSet.AddModel(triggerCmd);

        if (GameService.isLoading) return;

        if (triggerCmd.mapId != GameService.currMapCfgId) return;

        TriggerModel triggerModel = CreateTrigger(triggerCmd);
        if (triggerModel != null)
        {
            gTriggerModels.Add(triggerModel);
        }
    }

    public static void RemoveTrigger(TriggerCmd triggerCmd)
    {
        if (triggerCmd != null)
        {
            // Finds the live object by matching the command reference. The command is then removed
            // from the stored set even when no live object was found.
            TriggerModel triggerModel = gTriggerModels.Find((TriggerModel x) => { return x.cmd == triggerCmd; });
            if (triggerModel != null)
            {
                GameObject.Destroy(triggerModel.gameObject);
            }
        }

        SetService.gTriggerCmdSet.RemoveModel(triggerCmd);
    }

    static void UpdateTriggers()
    {
        // Only the list is emptied here; existing trigger objects are not destroyed. After that,
        // every stored command accepted by GetTriggerCmdByCfgId gets a fresh object.
        gTriggerModels.Clear();

        List<TriggerCmd> triggerCmds = new List<TriggerCmd>();

        triggerCmds = SetService.gTriggerCmdSet.FindAllModel(GetTriggerCmdByCfgId);

        for (int a = 0, b = triggerCmds.Count; a < b; a ++)
        {
            TriggerModel triggerModel = CreateTrigger(triggerCmds[a]);
            if (triggerModel != null)
            {
                gTriggerModels.Add(triggerModel);
            }
        }
    }

    /// <summary>
    /// Accepts commands keyed by map config id for the current map. A mapLine of -1 matches every
    /// line; otherwise it must equal the current line.
    /// </summary>
    static bool GetTriggerCmdByCfgId(TriggerCmd trigger)
    {
        if (trigger.mapType != TriggerCmd.MapType.cfgId) return false;

        if (trigger.mapId != Singleton<MapService>.instance.CurMapId) return false;

        if (trigger.mapLine == -1) return true;
        if (trigger.mapLine == MapService.curMapLine) return true;

        return false;
    }

    static bool GetTriggerCmdByUID(TriggerCmd trigger)
    {
        if (trigger.mapType != TriggerCmd.MapType.uid) return false;

        if (trigger.mapUid != MapService.CurMapUid) return false;

        return true;
    }

    /// <summary>
    /// Position
    /// </summary>
    public static Vector3 Adjust2DPosition(Vector2 pos)
    {
        return PathFinder_New.Adjust2DPosition(pos);
    }

    /// <summary>
    /// Adds offset to the height (25 by default) before delegating, so the point passed to
    /// PathFinder_New starts above the input position.
    /// </summary>
    public static Vector3 Adjust3DPosition(Vector3 pos, float offset = 25f)
    {
        pos.y += offset;
        return PathFinder_New.Adjust3DPosition(pos);
    }

    public static Vector3 FindDestByLength(Vector3 src, Quaternion rot, float length)
    {
        return PathFinder_New.FindDestByLength(src, rot, length);
    }

    /// <summary>
    /// Returns the final corner of the path found from src toward dest. With no path or no corners,
    /// src itself is returned.
    /// </summary>
    public static Vector3 FindPosByPath(Vector3 src, Vector3 dest)
    {
        NavMeshPath path = PathFinder_New.FindPath(src, dest);
        if (path != null && path.corners.Length > 0)
        {
            return path.corners[path.corners.Length - 1];
        }

        return src;
    }

    /// <summary>
    /// Returns the squared distance, so compare it against a squared radius. It is 0 when there is
    /// no controlled actor, which looks the same as standing on the spot.
    /// </summary>
    public static float DistanceToCtrlledActor(Transform transform)
    {
        if (ctrlledActor != null)
        {
            return (ctrlledActor.transform.position - transform.position).sqrMagnitude;
        }

        return 0f;
    }

    public static float DistanceToCtrlledActor(Vector3 pos)
    {
        if (ctrlledActor != null)
        {
            return (ctrlledActor.transform.position - pos).sqrMagnitude;
        }

        return 0f;
    }

    /// <summary>
    /// Warning
    /// </summary>
    public static WarningModel CreateWarning(int cfgId, SkillModel skill, Vector3 pos)
    {
        // Non-positive config ids or a missing skill give null. Otherwise the warning model is
        // returned even when no visual could be spawned.
        if (cfgId <= 0 || skill == null) return null;

        // The config id is passed both as the lookup key and as the config id.
        WarningModel warningModel = SetService.FindElseCreateWarningModel(cfgId, cfgId);

        if (!string.IsNullOrEmpty(warningModel.prefabName))
        {
            // The view is spawned from the pool only when the model names a prefab. A
            // WarningViewModel is added on first use of a pooled instance and reused afterwards.
            ResInstance resInst = PoolService.RequestPrefab(warningModel.prefabName, warningModel);
            GameObject asset = resInst != null ? resInst.gameObject : null;

            if (asset != null)
            {
                asset.SetActive(true);

                WarningViewModel viewModel = asset.GetComponent<WarningViewModel>();
                if (viewModel == null)
                {
                    viewModel = asset.AddComponent<WarningViewModel>();
                }

                viewModel.SetPos(pos);
                viewModel.SetSkill(skill);
                viewModel.SetResInstance(resInst);
                viewModel.datum = warningModel;
            }
        }

        return warningModel;
    }

    /// <summary>
    /// Map
    /// </summary>
    public static Vector2 WorldPosToMiniPos(Vector3 worldPos)
    {
        // Both conversions return a zero vector when no map is loaded.
        MapModelBase map = GameService.currMap;
        if (map == null)
        {
            return Vector2.zero;
        }

        return map.WorldPosToMiniPos(worldPos);
    }

    public static Vector3 MiniPosToWorldPos(Vector2 miniPos)
    {
        MapModelBase map = GameService.currMap;
        if (map == null)
        {
            return Vector3.zero;
        }

        return map.MiniPosToWorldPos(miniPos);
    }

    /// <summary>
    /// Get By type
    /// </summary>
    public static RoleModel SelNextRole(float maxDis)
    {
        // Picks the next target to cycle to among enemies within maxDis, or null when there is no
        // controlled actor or no candidate.
        if (ctrlledRole == null || ctrlledActor == null) return null;

        List<RoleModel> enemies = RoleService.GetEnemies();

        List<int> excludeList = AssistService.GetExcludeRoleSubType();
        // Drops enemies whose zone object type is on the assist exclude list. A role without a
        // zone object or config is checked as type -1.
        enemies.RemoveAll(x => excludeList.Contains(x.zoneObject != null && x.zoneObject.cfg != null ? x.zoneObject.cfg.objectType : -1));

        for (int a = 0, b = enemies.Count; a < b; a ++)
        {
            enemies[a].UpdateSortWeight(ctrlledRole, ctrlledActor.position, maxDis);
        }

        // UpdateSortWeight marks out-of-range or unsuitable roles with a negative weight; these
        // are removed before sorting.
        enemies.RemoveAll(x => x.sortWeight < 0);
        if (enemies.Count <= 0) return null;

        // The type comparison is multiplied by ten so that a type difference outweighs the
        // sortWeight comparison, and sortWeight only breaks ties within the same type.
        enemies.Sort((lh, rh) => { return lh.sortWeight.CompareTo(rh.sortWeight) + lh.typeSortWeight.CompareTo(rh.typeSortWeight) * 10; });

        float now = Time.unscaledTime;
        List<RoleModel> sortByTime = new List<RoleModel>();

        // Among the top FMA_NEXT_ROLE_MAX_COUNT candidates, the first one that is not the current
        // target and was not visited within FMA_NEXT_ROLE_TIME wins and gets stamped with the
        // current time.
        for (int a = 0, b = Mathf.Min(Formula.FMA_NEXT_ROLE_MAX_COUNT, enemies.Count); a < b; a ++)
        {
            RoleModel role = enemies[a];

            if (role != selectedRole)
            {
                if (now - role._lastTabTime > Formula.FMA_NEXT_ROLE_TIME)
                {
                    role._lastTabTime = now;
                    return role;
                }
            }

            sortByTime.Add(role);
        }

        // If every candidate was visited recently, the one visited longest ago, other than the
        // current target, is returned without re-stamping.
        if (sortByTime.Count > 0)
        {
            sortByTime.Sort((l, r) => { return l._lastTabTime.CompareTo(r._lastTabTime); });

            for (int a = 0, b = sortByTime.Count; a < b; a ++)
            {
                RoleModel role = sortByTime[a];
                if (role != selectedRole)
                {
                    return role;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Resets the visit timestamps of all enemies so the next SelNextRole pass starts again from
    /// the best-ranked target.
    /// </summary>
    public static void ClearSelState()
    {
        List<RoleModel> roles = RoleService.GetEnemies();

        for (int a = 0, b = roles.Count; a < b; a ++)
        {
            roles[a]._ClearTabTime();
        }
    }

    public static System.Action<int> onActorBornEvt = null;
    public static System.Action<int> onActorDispareEvt = null;

    /// <summary>
    /// Role Service.
    /// </summary>
    public static ActorCareerDef GetActorCareerDef(int career, int sex)
    {
        // Matches on both career and sex. Returns whatever FindModel yields when no definition was
        // loaded for that pair.
        return SetService.gActorCareerDefSet.FindModel(x => x.career == career && x.sex == sex);
    }

    /// <summary>
    /// Scene Cfg.
    /// </summary>
    static CameraCfg gCameraDefCfg = new CameraCfg();
    public static void UpdateSceneCfg(CameraCfg cfg)
    {
        // A null config falls back to the stored default camera config.
        cfg = cfg == null ? gCameraDefCfg : cfg;

        CameraService.UpdateCameraCfg(cfg);
    }

    public static bool actorProtected { get; private set; }

    const string cUnprotecte = "Unprotecte";

    /// <summary>
    /// Locks input for the given number of seconds. Cancelling first restarts the timer, so a
    /// second call extends the lock instead of being cut short by the earlier timer.
    /// </summary>
    void ProtectInput(float time)
    {
        actorProtected = true;
        ZoneInputService.ProtectInput(time);

        CancelInvoke(cUnprotecte);
        Invoke(cUnprotecte, time);
    }

    /// <summary>
    /// Also cancels any pending timed call, so an early unlock triggered by a server response does
    /// not leave a stray timer behind.
    /// </summary>
    void Unprotecte()
    {
        actorProtected = false;
        ZoneInputService.CancelProtect();

        CancelInvoke(cUnprotecte);
    }

    void CancelProtect()
    {
        Unprotecte();
    }

    void onEnterSucceed()
    {
        CancelProtect();
    }

    bool onEnterError(NetErrorParams ps)
    {
        CancelProtect(); return true;
    }

    /// <summary>
    /// Only a transfer of the player's own role ends the protection; pushes for other objects are
    /// ignored.
    /// </summary>
    void onTransTo(game_s2c_object_trans_to.request r)
    {
        if (ZoneObjectService.selfUid == r.role_uid)
        {
            CancelProtect();
        }
    }

    void onEnterZone(game_s2c_enter_zone.request r)
    {
        // The server clock is resynced only when the message carries a current tick.
        if (r.HasCur_tick)
        {
            SyncSceneServerTime((long)r.cur_tick, 0);
        }
    }

    public static void EnterTransfer(int targetMapId, Vector3 targetPos, Vector3 targetRot, string mapGuid = null, System.Action<int> cb = null)
    {
        // Without a map guid, a request for the map that was last loaded (when that id is nonzero)
        // is dropped entirely, with no input lock or request.
        if (string.IsNullOrEmpty(mapGuid))
        {
            if (GameService.lastMapCfgId == targetMapId && GameService.lastMapCfgId != 0)
            {
                return;
            }
        }

        if (targetMapId > 0)
        {
            bool inModel = CfgService.gMapModelBaseCSVCfgLoader.GetcheckRemainById(targetMapId, true);

            // If the target map needs resources that are not downloaded yet, a message is shown
            // instead, and its confirm callback starts the remaining download when one is still
            // needed.
            if (inModel && !HotUpdateService.remainDownOver)
            {
                UIDefWinService.ShowMessage(110015,
                                            () =>
                                            {
                                                if (HotUpdateService.CheckNeedRemainRes())
                                                {
                                                    HotUpdateService.UpdateRemainResource();
                                                }
                                            });

                return;
            }
        }

        // Input stays locked for up to five seconds, until an enter response, an error or the
        // self-transfer push lifts it.
        Singleton<ZoneService>.instance.ProtectInput(5f);
        AssistService.StandAuto();

        if (string.IsNullOrEmpty(mapGuid))
        {
            // Target 0 or the current map means an in-map teleport; any other id requests a map
            // change. Only the Y rotation is sent, truncated to an int.
            if (targetMapId == 0 || GameService.currMapCfgId == targetMapId)
            {
                GameFacade.QuestTransToPos(targetPos, (int)targetRot.y);
            }
            else
            {
                GameFacade.QuestEnterMap(targetMapId, targetPos, (int)targetRot.y, mapGuid, cb);
            }
        }
        else
        {
            // With a guid, the instance is identified by uid, so moving inside the same instance
            // is a teleport even if ids differ.
            if (MapService.CurMapUid == mapGuid)
            {
                GameFacade.QuestTransToPos(targetPos, (int)targetRot.y);
            }
            else
            {
                GameFacade.QuestEnterMap(targetMapId, targetPos, (int)targetRot.y, mapGuid, cb);
            }
        }
    }

    public static void AskLeaveMap(bool doCheck = true)
    {
        // Asks for confirmation first when the map defines a leave text and is unfinished. The
        // confirm callback re-enters with doCheck false so the dialog is not shown again.
        if (GameService.currMap != null && GameService.currMap.leaveTxt != 0 && doCheck && !MapService.curMapHasFinished)
        {
            UIDefWinService.ShowMessage(GameService.currMap.leaveTxt,
                                        () => { AskLeaveMap(false); });
            return;
        }

        Singleton<ZoneService>.instance.ProtectInput(5f);
        AssistService.StandAuto();
        GameFacade.AskLeaveMap(null);
    }

    /// <summary>
    /// Seconds of real time elapsed since the last server sync; not affected by time scale or
    /// pauses.
    /// </summary>
    public static float Now { get { return Time.realtimeSinceStartup - gLocalTimeWhenSync; } }

    public static long gServerTimeWhenSync { get; private set; }
    public static float gLocalTimeWhenSync { get; private set; }
    /// <summary>
    /// Stores the server timestamp together with the local real time at which it arrived; Now and
    /// the two helpers below measure from this pair.
    /// </summary>
    public static void SyncSceneServerTime(long serverTime, long diff = 0)
    {
        gServerTimeWhenSync = serverTime;

        gLocalTimeWhenSync = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// Seconds left until validTime. With server values in milliseconds: synced 100000, validTime
    /// 130000 and Now 10 give 30 - 10 = 20 seconds.
    /// </summary>
    public static float GetRemaintimeByServerValidTime(long validTime)
    {
        return (validTime - gServerTimeWhenSync) / 1000f - Now;
    }

    /// <summary>
    /// Converts a delay in seconds into a server timestamp. With Now 10, delta 5 and sync 100000:
    /// (15 × 1000) + 100000 = 115000.
    /// </summary>
    public static long GetServerValidTime(float delta)
    {
        return (long)(((double)delta + Now) * 1000.0) + gServerTimeWhenSync;
    }

    /// <summary>
    /// Strips delegates whose target is gone from every static event, then removes invalid entries
    /// from the trigger list.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        onSceneBeginLoadEvts = DelegateHelper.ClearNullTarget(onSceneBeginLoadEvts);
        onSceneEndLoadEvts = DelegateHelper.ClearNullTarget(onSceneEndLoadEvts);
        onSelfActorChangedEvts = DelegateHelper.ClearNullTarget(onSelfActorChangedEvts);
        onSelectedActorChangedEvts = DelegateHelper.ClearNullTarget(onSelectedActorChangedEvts);
        onLastSelectedActorChangedEvts = DelegateHelper.ClearNullTarget(onLastSelectedActorChangedEvts);
        onCtrlledActorChangedEvts = DelegateHelper.ClearNullTarget(onCtrlledActorChangedEvts);
        onSelectedNpcChangedEvts = DelegateHelper.ClearNullTarget(onSelectedNpcChangedEvts);
        onActorBornEvt = DelegateHelper.ClearNullTarget(onActorBornEvt);
        onActorDispareEvt = DelegateHelper.ClearNullTarget(onActorDispareEvt);

        CollectionsHelper.ClearUnvalidRefValue(gTriggerModels);
    }
}
