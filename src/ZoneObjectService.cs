/*
 * Keeps the client's scene objects in step with server pushes such as spawn, miss, move, skill,
 * hurt, buff, HP, level, visual and PK messages. Each handler looks the object up by uid in the
 * shared ZoneObjectSet and updates it. The own object lives in mSelfObject and is set either by
 * SetSelfObject from full player data or by CreateObject when a spawned uid equals
 * LogicService.SelfGuid. Creating an object fills its data from the network record first, then
 * builds its role and actor, then shows it. Relations to self come from CalcRelation and are
 * recomputed for every object whenever self changes. Handlers attach in Awake and detach in
 * OnDestroy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using GameS2CSprotoType;
using Sproto;
using GameSprotoType;

public class ZoneObjectService : Singleton<ZoneObjectService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Component added to this GameObject in Awake and replaced on return to login. It holds the
    /// own PK mode and protect mask and computes player-to-player relations.
    /// </summary>
    public static PKModel pkModel;

    // 事件
    public static Action onSelfObjectChangeEvt;         // 自己场景对象改变，里面的属性可能有改变
    public static Action<ZoneObject> onZoneObjectDeadEvt;      // 场景对象死亡
    public static Action onSelfObjectDeadEvt;           // 自己场景对象死亡
    public static Action<ZoneObject> onZoneObjectRelEvt;       // 场景对象关系改变
    public static Action onSelfObjectRelEvt;            // 自己场景对象关系改变
    public static Action OnGetSelfEvt;                  // 获取到自己的玩家信息
    public static Action OnGetPlayerInfoEvt;            // 请求玩家信息到回调
    public static Action OnSelfLvChangeEvt;             // 自己等级改变
    public static Action OnSelfShowAttrChangeEvt;       // 自己key value改变
    public static Action OnSelfScoreChangeEvt;          // 玩家评分改变
    public static Action OnSelfVipChangeEvt;            // 玩家vip等级改变
    public static Action onSelfHeadIconChangeEvt;     //头像更新
    /// <summary>
    /// Hang-exp buff id: AddBuffBuffById looks it up, its FillObjectBuffByBuffply overload stamps
    /// it on the buff, and the timer deletes it.
    /// </summary>
    public static int buffID = 410061;
    // One delegate for the hang-exp buff's timer, so a refresh can remove the timer it armed before.
    static readonly Action<Realtimer> gDeleteHangExpBuffEvt = rt => DeleteBuffeerById(buffID);

    /// <summary>
    /// Null until SetSelfObject or CreateObject sees the own uid, and again after SelectRole; the
    /// self getters below then return an empty string or 0.
    /// </summary>
    public static ZoneObject SelfObject
    {
        get { return mSelfObject; }
    }

    public static string selfUid
    {
        get { return SelfObject != null ? SelfObject.uid : string.Empty; }
    }

    public static string selfName
    {
        get { return SelfObject != null ? SelfObject.cName : string.Empty; }
    }

    public static int selfCareer
    {
        get { return SelfObject != null ? SelfObject.career : 0; }
    }

    public static int selfLevel
    {
        get { return SelfObject != null ? SelfObject.level : 0; }
    }

    public static int selfTotalScore
    {
        get { return SelfObject != null ? SelfObject.totalScore : 0; }
    }

    /// <summary>
    /// Adds the fighting pet score even with no self object, in which case the result is the pet
    /// score alone.
    /// </summary>
    public static int selfTotalScoreWithPet
    {
        get { return selfTotalScore + PetService.fightingPetScore; }
    }

    public static int selfAbilityMask
    {
        get { return SelfObject != null ? SelfObject.abilityMask : 0; }
    }

    public static int selfCamp
    {
        get { return SelfObject != null ? SelfObject.camp : 0; }
    }

    public static int selfVipLevel
    {
        get { return SelfObject != null ? SelfObject.vipLevel : 0; }
    }

    public static int selfZeroVipLever
    {
        get { return SelfObject != null ? SelfObject.zero_VipLevel : 0; }
    }

    public static int selfHeadIconId
    {
        get { return SelfObject != null ? SelfObject.curHeadIconID : 0; }
    }
    /// <summary>
    /// 0为男性，1为女性
    /// </summary>
    public static int selfSex
    {
        get
        {
            // Reads the first entry of the career's sexes list; no self, no career, or an empty
            // list gives 0.
            return SelfObject != null && SelfObject.cCareer != null && SelfObject.cCareer.sexes.Count > 0 ? SelfObject.cCareer.sexes[0] : 0;
        }
    }

    /// <summary>
    /// Written only through SetKillerUid and reset to null on return to login.
    /// </summary>
    public static string lastKillerUid { get; private set; }
    /// <summary>
    /// ZoneObjectSet taken from SetService in Awake; every handler below resolves uids through it.
    /// </summary>
    private static ZoneObjectSet setObject;
    private static ZoneObject mSelfObject;

    /// <summary>
    /// pkModel is added as a component here, so it exists only while this service's GameObject
    /// does.
    /// </summary>
    void Awake()
    {
        _InstallEvents();
        setObject = SetService.gZoneObjectSet;
        pkModel = gameObject.AddComponent<PKModel>();
        EventService.GSPushEvents.OnUpdateHangExp += AddBuffBuffById;
        EventService.GSPushEvents.OnUpdateHead += OnUpdateHeadData;
        EventService.GSPushEvents.OnDelHead += OnUpdateDelHead;
    }

    /// <summary>
    /// 配置加载后，修改model数据
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        // Fills the PK mode, PK value, head icon and head icon filter model sets after config
        // loads; GetPKValueModel and the head icon lookups read these sets.
        SetService.FillAllPKModeModel(SetService.gPKModeModelSet);
        SetService.FillAllPKValueModel(SetService.gPKValueModelSet);
        SetService.FillAllPlayerHeadIconModel(SetService.gPlayerHeadIconModelSet);
        SetService.FillAllPlayerHeadIconFilterModel(SetService.gPlayerHeadIconFilterModelSet);
    }

    /// <summary>
    /// Requests the head icon list on every game entry, whether or not it is a reconnect.
    /// </summary>
    void onEnterGame(bool isReconnected)
    {
        QuestGetSelfPlayerIconModel();
    }

    void onNetReconnected()
    {
        // Removes every non-self object (RemoveObject keeps self) and clears the own buffs, so
        // later spawn and buff pushes rebuild them.
        ClearAllObject();
        ClearSelfObjectBuff();
    }

    void QuestGetSelfPlayerIconModel()
    {
        GameFacade.QuestGetHeadData((rsp) =>
        {
            var r = rsp as GameSprotoType.game_c2s_get_head_data.response;
            // Applied only for a response with a non-empty list. Each entry creates or updates the
            // model with that id, and one NotifyDataChange follows the loop.
            if (r != null && r.HasList && r.list.Count > 0)
            {
                PlayerHeadIconModel p;
                for (int i = 0; i < r.list.Count; i++)
                {
                    p = SetService.FindElseCreatePlayerHeadIconModel((int)r.list[i].id, (int)r.list[i].id);
                    p.SetDataByNet(r.list[i]);
                }

                SetService.gPlayerHeadIconModelSet.NotifyDataChange();
            }
        });
    }

    void Start()
    {

    }

    void OnDestroy()
    {
        _UninstallEvents();
        EventService.GSPushEvents.OnUpdateHangExp -= AddBuffBuffById;
        EventService.GSPushEvents.OnUpdateHead -= OnUpdateHeadData;
        EventService.GSPushEvents.OnDelHead -= OnUpdateDelHead;

    }

    private void _InstallEvents()
    {
        // Task and scene-load subscriptions are made even when GSPushEvents is null; only the push
        // handlers depend on it. _UninstallEvents mirrors this list and must change with it.
        if (SetService.gTaskModelSet != null)
        {
            SetService.gTaskModelSet.onDataChangeEvts += OnTaskUpdated;
        }
        ZoneService.onSceneEndLoadEvts += LoadMapDone;
        if (EventService.GSPushEvents == null)
        {
            return;
        }
        EventService.GSPushEvents.OnLoadZone += LoadZone;
        EventService.GSPushEvents.OnObjectSpawn += ObjectSpawn;
        EventService.GSPushEvents.OnObjectMiss += ObjectMiss;
        EventService.GSPushEvents.OnObjectMove += ObjectMove;
        EventService.GSPushEvents.OnUseSkill += ObjectUseSkill;
        EventService.GSPushEvents.OnObjectTransTo += ObjectTransTo;
        EventService.GSPushEvents.OnSelectObject += SelectObject;
        EventService.GSPushEvents.OnBreakSkill += ObjectBreakSkill;
        EventService.GSPushEvents.OnHurtList += ObjectHurtList;
        EventService.GSPushEvents.OnUpdateBuff += ObjectUpdateBuff;
        EventService.GSPushEvents.OnUpdateBuffBox += ObjectOnUpdateBuffBox;
        EventService.GSPushEvents.OnDelBuff += ObjectDeleteBuff;
        EventService.GSPushEvents.OnBuffEffect += ObjectBuffEffect;
        EventService.GSPushEvents.OnUpdateFightingData += ObjectUpdateFightingData;
        EventService.GSPushEvents.OnObjectLevelup += OnObjectLevelup;
        EventService.GSPushEvents.OnUpdateObjectFashion += OnObjectUpdateFashion;
        EventService.GSPushEvents.OnUpdateVisualEquipment += OnUpdateVisualEquipment;
        EventService.GSPushEvents.OnUpdateRidingMount += OnObjectUpdateRidingMount;
        EventService.GSPushEvents.OnUpdateSpeed += OnObjectUpdateSpeed;
        EventService.GSPushEvents.OnUpdateHP += OnObjectUpdateHP;
        EventService.GSPushEvents.OnUpdateObject += OnObjectUpdateVisual;
        EventService.GSPushEvents.OnClientCmd += OnObjectProcessClientCmd;
        EventService.GSPushEvents.OnClientCmd2 += OnClientCmd2;
        EventService.GSPushEvents.OnUpdateBasic += OnUpdateBasic;
        EventService.GSPushEvents.OnObjectDead += OnObjectDead;
        EventService.GSPushEvents.OnUpdateAttr += OnObjectUpdateAttr;
        EventService.GSPushEvents.OnChangePkMode += OnChangePKMode;
        EventService.GSPushEvents.OnChangePkValue += OnChangePKValue;
        EventService.GSPushEvents.OnUpdateTitleShow += OnUpdateTitleShow;
        EventService.GSPushEvents.OnUpdateVisualHeadIcon += OnUpdateHeadIcon;
        EventService.GSPushEvents.OnChangeCamp += OnUpdateCamp;
        EventService.GSPushEvents.OnUpdateBelong += OnUpdateBelong;
        EventService.GSPushEvents.OnUpdateVisualName += UpdateName;
        EventService.GSPushEvents.OnUpdatePkMode += UpdatePkModel;
    }

    private void _UninstallEvents()
    {
        if (SetService.gTaskModelSet != null)
        {
            SetService.gTaskModelSet.onDataChangeEvts -= OnTaskUpdated;
        }
        ZoneService.onSceneEndLoadEvts -= LoadMapDone;
        if (EventService.GSPushEvents == null)
        {
            return;
        }
        EventService.GSPushEvents.OnLoadZone -= LoadZone;
        EventService.GSPushEvents.OnObjectSpawn -= ObjectSpawn;
        EventService.GSPushEvents.OnObjectMiss -= ObjectMiss;
        EventService.GSPushEvents.OnObjectMove -= ObjectMove;
        EventService.GSPushEvents.OnUseSkill -= ObjectUseSkill;
        EventService.GSPushEvents.OnObjectTransTo -= ObjectTransTo;
        EventService.GSPushEvents.OnSelectObject -= SelectObject;
        EventService.GSPushEvents.OnBreakSkill -= ObjectBreakSkill;
        EventService.GSPushEvents.OnHurtList -= ObjectHurtList;
        EventService.GSPushEvents.OnUpdateBuff -= ObjectUpdateBuff;
        EventService.GSPushEvents.OnUpdateBuffBox -= ObjectOnUpdateBuffBox;
        EventService.GSPushEvents.OnDelBuff -= ObjectDeleteBuff;
        EventService.GSPushEvents.OnBuffEffect -= ObjectBuffEffect;
        EventService.GSPushEvents.OnUpdateFightingData -= ObjectUpdateFightingData;
        EventService.GSPushEvents.OnObjectLevelup -= OnObjectLevelup;
        EventService.GSPushEvents.OnUpdateObjectFashion -= OnObjectUpdateFashion;
        EventService.GSPushEvents.OnUpdateVisualEquipment -= OnUpdateVisualEquipment;
        EventService.GSPushEvents.OnUpdateRidingMount -= OnObjectUpdateRidingMount;
        EventService.GSPushEvents.OnUpdateSpeed -= OnObjectUpdateSpeed;
        EventService.GSPushEvents.OnUpdateHP -= OnObjectUpdateHP;
        EventService.GSPushEvents.OnUpdateObject -= OnObjectUpdateVisual;
        EventService.GSPushEvents.OnClientCmd -= OnObjectProcessClientCmd;
        EventService.GSPushEvents.OnClientCmd2 -= OnClientCmd2;
        EventService.GSPushEvents.OnUpdateBasic -= OnUpdateBasic;
        EventService.GSPushEvents.OnObjectDead -= OnObjectDead;
        EventService.GSPushEvents.OnUpdateAttr -= OnObjectUpdateAttr;
        EventService.GSPushEvents.OnChangePkMode -= OnChangePKMode;
        EventService.GSPushEvents.OnChangePkValue -= OnChangePKValue;
        EventService.GSPushEvents.OnUpdateTitleShow -= OnUpdateTitleShow;
        EventService.GSPushEvents.OnUpdateVisualHeadIcon -= OnUpdateHeadIcon;
        EventService.GSPushEvents.OnChangeCamp -= OnUpdateCamp;
        EventService.GSPushEvents.OnUpdateBelong -= OnUpdateBelong;
        EventService.GSPushEvents.OnUpdateVisualName -= UpdateName;
        EventService.GSPushEvents.OnUpdatePkMode -= UpdatePkModel;
    }

    // 解散掉旧的buff,全部更新buff
    public static void FillZoneObjectByBioticor(ZoneObject obj, bioticor_visual bioticor)
    {
        // Every section is optional, and only fields the record marks as present are written, so a
        // partial update keeps the rest of the object.
        if (bioticor.HasPos)
        {
            obj.bornPos = UtilityService.Misc.Position2Vector3((int)bioticor.pos.pos_x, (int)bioticor.pos.pos_y, (int)bioticor.pos.pos_z);
            obj.bornDir = (float)bioticor.pos.direct;
        }
        if (bioticor.HasCfg_info)
        {
            obj.cfgId = (int)bioticor.cfg_info.id;
            obj.bornAct = bioticor.cfg_info.born_action;
            // actor_time is divided by 1000, so 1500 becomes 1.5.
            obj.actTime = (float)bioticor.cfg_info.actor_time / 1000;
        }
        if (bioticor.HasBasic)
        {
            if (bioticor.basic.HasPlayer_name)
            {
                obj.nameData = bioticor.basic.player_name;
            }
            if (bioticor.basic.HasLevel)
            {
                obj.level = (int)bioticor.basic.level;
            }
            // HP is taken only when both current and max are present, keeping the pair consistent.
            if (bioticor.basic.HasHp && bioticor.basic.HasMax_hp)
            {
                obj.curHp = bioticor.basic.hp;
                obj.maxHp = bioticor.basic.max_hp;
            }
            if (bioticor.basic.HasSpeed)
            {
                obj.moveSpeed = (int)bioticor.basic.speed;
            }
            if (bioticor.basic.HasPlayer_career)
            {
                obj.career = (int)bioticor.basic.player_career;
            }
            if (bioticor.basic.HasPlayer_sex)
            {
                obj.sex = (int)bioticor.basic.player_sex;
            }
            if (bioticor.basic.HasHead_icon)
            {
                obj.SetPlayerIcon(bioticor.basic.head_icon);
            }
        }
        if (bioticor.HasExtra)
        {
            if (bioticor.extra.HasCamp)
            {
                obj.camp = (int)bioticor.extra.camp;
            }
            if (bioticor.extra.HasCur_pk)
            {
                obj.pkValue = (int)bioticor.extra.cur_pk;
            }
            if (bioticor.extra.HasIs_gray)
            {
                obj.isGray = bioticor.extra.is_gray;
            }
            if (bioticor.extra.HasIs_riding)
            {
                obj.isRiding = bioticor.extra.is_riding;
            }
            if (bioticor.extra.HasRiding_mount)
            {
                obj.equiptMount = (int)bioticor.extra.riding_mount;
            }
            if (bioticor.extra.HasFather_role_uid)
            {
                obj.ownerGuid = bioticor.extra.father_role_uid;
            }
            if (bioticor.extra.HasBelong_type)
            {
                obj.belongType = (int)bioticor.extra.belong_type;
            }

            if (bioticor.extra.HasBelong_name)
            {
                obj.belongName = bioticor.extra.belong_name;
            }
            if (bioticor.extra.HasBelong_uid)
            {
                obj.belongUid = bioticor.extra.belong_uid;
            }

            if (bioticor.extra.HasPk_mode)
            {
                obj.pkType = (int)bioticor.extra.pk_mode;
            }

            if (bioticor.extra.HasProtect_mask)
            {
                obj.protectMask = (int)bioticor.extra.protect_mask;
            }
            
            // PK value model and relation are refreshed only when the extra section came, since
            // camp, PK, belong and protect data arrive there.
            obj.UpdatePKValueModel();
            UpdateRelation(obj);
        }
        // Buffs are dropped before buff_box is read, so the list is rebuilt from this record
        // alone, and a record without buff_box leaves none.
        obj.RemoveAllBuff();
        if (bioticor.HasBuff_box)
        {
            for (int i = 0, count = bioticor.buff_box.Count; i < count; i++)
            {
                if (obj.Buffs == null)
                {
                    obj.Buffs = new List<ObjectBuff>();
                }
                ObjectBuff newBuff = null;
                // Searches by id first, so a repeated id within buff_box refills one entry instead
                // of adding a second.
                newBuff = obj.Buffs.Find(x => x.buffId.Equals((int)bioticor.buff_box[i].id));
                if (newBuff == null)
                {
                    newBuff = new ObjectBuff();
                    obj.Buffs.Add(newBuff);
                }
                FillObjectBuffByBuffply(newBuff, bioticor.buff_box[i]);

                // A dead buff raises the death event for any object, and the self death event only
                // when obj is the own object.
                if (newBuff.buffId == Formula.FMA_BUFF_DEAD)
                {
                    // 角色死亡action是被其他角色观察的,这里是自己的死亡
                    if (onZoneObjectDeadEvt != null)
                    {
                        onZoneObjectDeadEvt(obj);
                    }
                    if (obj == SelfObject && onSelfObjectDeadEvt != null)
                    {
                        onSelfObjectDeadEvt();
                    }
                }
            }
        }
        if (bioticor.HasFight_data && bioticor.fight_data.HasAbility)
        {
            obj.ChangeAbilityMask((int)bioticor.fight_data.ability);
        }
        // Name title, role type and datum notification run for every record, after all fields
        // above are written.
        obj.SetElseUpdateNameTitle();
        if (bioticor.HasTitle_list)
        {
            obj.SetElseUpdateTitles(bioticor.title_list);
        }
        obj.SetRoleType();
        obj.NotifyDatumChange();
    }

    public static void FillSelfObjectByRequest(game_s2c_update_basic.request request)
    {
        // Does nothing until a self object exists.
        if (mSelfObject == null)
        {
            return;
        }
        if (request.HasBasic)
        {
            mSelfObject.nameData = request.basic.player_name;
            // The old level is kept so OnSelfLvChangeEvt fires only when the level differs.
            int lastLv = mSelfObject.level;
            mSelfObject.level = (int)request.basic.level;
            // 如果是自己的话，才传出事件出去
            if (mSelfObject.isSelf && mSelfObject.level != lastLv && OnSelfLvChangeEvt != null)
            {
                OnSelfLvChangeEvt();
            }
            mSelfObject.career = (int)request.basic.player_career;
            mSelfObject.sex = (int)request.basic.player_sex;
            // VIP level is stored and OnSelfVipChangeEvt raised inside one check that needs both a
            // different value and an attached listener.
            if (mSelfObject.vipLevel != (int)request.basic.vip_level && OnSelfVipChangeEvt != null)
            {
                mSelfObject.vipLevel = (int)request.basic.vip_level;
                OnSelfVipChangeEvt();
            }
            mSelfObject.SetPlayerIcon(request.basic.head_icon);
            mSelfObject.zero_VipLevel = (int) request.basic.zero_vip_level;
        }
        if (request.HasExtra)
        {
            int pkMode = (int)request.extra.pk_mode;
            int protectMask = (int)request.extra.protect_mask;
            // PK mode and protect mask go to pkModel rather than onto the object.
            pkModel.SetPKMode(pkMode, protectMask);

            mSelfObject.pkValue = (int)request.extra.cur_pk;
            mSelfObject.UpdatePKValueModel();

            UpdateRelation(mSelfObject);

            mSelfObject.gangName = request.extra.league_name;
            int newTotalScore = (int)request.extra.total_score;
            // isChanged is taken before the assignment, so OnSelfScoreChangeEvt fires only for a
            // different total.
            bool isChanged = !(mSelfObject.totalScore == newTotalScore);
            //修改为使用总战力 新旧战力不同才会触发更新评分
            mSelfObject.totalScore = newTotalScore;
            mSelfObject.fightPetScore = (int)request.extra.fighting_pet_score;
            if (isChanged && OnSelfScoreChangeEvt != null)
            {
                OnSelfScoreChangeEvt();
            }

            // The title found for cur_title is marked checked; when no model matches, SetTitle
            // receives null.
            TitleMenuModel tm = Singleton<TitleService>.instance.GetModelById((int)request.extra.cur_title);
            if (tm != null)
            {
                tm.isChecked = true;
            }
            SystemPlayerService.selfPlayer.baseInfo.SetTitle(tm);
        }
        if (request.HasScore_list)
        {
            mSelfObject.scoreList = request.score_list;
        }
        mSelfObject.SetElseUpdateNameTitle();
        mSelfObject.NotifyDatumChange();

    }

    public static void FillZoneObjectByDropItem(ZoneObject obj, drop_item drop)
    {
        // Drops get a position only when both x and z are present; y and direction are 0.
        if (drop.HasPos_x && drop.HasPos_z)
        {
            obj.bornPos = UtilityService.Misc.Position2Vector3((int)drop.pos_x, 0, (int)drop.pos_z);
            obj.bornDir = 0.0f;
        }
    }

    public static void FillObjectBuffByBuffply(ObjectBuff buff, buffply buffply)
    {
        // Valid and add times are copied together, only when vaild_time is present.
        if (buffply.HasVaild_time)
        {
            buff.vaildTime = buffply.vaild_time;
            buff.createTime = buffply.add_time;
        }
        if (buffply.HasId)
        {
            buff.buffId = (int)buffply.id;
            // The config is found or created with the buff id as both arguments.
            buff.cfg = SetService.FindElseCreateObjectBuffCfg(buff.buffId, buff.buffId);
        }
    }

    public static void FillZoneObjectByPlayer(ZoneObject obj, player player)
    {
        // uid and gid are always written; the other sections only when present.
        obj.uid = player.role_uid;
        obj.gid = (int)player.gid;

        if (player.HasBasic)
        {
            obj.nameData = player.basic.player_name;
            obj.level = (int)player.basic.level;
            obj.career = (int)player.basic.player_career;
            obj.sex = (int)player.basic.player_sex;
            obj.vipLevel = (int)player.basic.vip_level;
            obj.SetPlayerIcon(player.basic.head_icon);
            // Marks the VIP global model initialised the first time basic player data arrives.
            if (!Singleton<VipService>.instance.globalModel.isInit)
            {
                Singleton<VipService>.instance.globalModel.isInit = true;
            }
        }

        if (player.HasExtra)
        {
            if (obj.isSelf)
            {
                // A missing pk_mode or protect_mask keeps pkModel's current value, so a partial
                // record does not reset it.
                int pkMode = player.extra.HasPk_mode ? (int) player.extra.pk_mode : pkModel.pkMode;
                int protectMask = player.extra.HasProtect_mask ? (int)player.extra.protect_mask : pkModel.protectMask;
                pkModel.SetPKMode(pkMode, protectMask);
            }

            obj.pkValue = (int)player.extra.cur_pk;
            obj.gangName = player.extra.league_name;
            obj.UpdatePKValueModel();

            UpdateRelation(obj);

            if (player.extra.HasIs_riding)
            {
                obj.isRiding = player.extra.is_riding;
            }
            if (player.extra.HasRiding_mount)
            {
                obj.equiptMount = (int)player.extra.riding_mount;
                //已登录到游戏界面会发送login到此消息，此时登录后再装备坐骑
                if (obj.isSelf)
                {
                    // The own mount is equipped through MountService as soon as riding_mount
                    // arrives.
                    MountService.EquipBySer((int)player.extra.riding_mount);
                }
            }
            //装备称谓
            if (obj.isSelf && player.extra.HasCur_chengwei)
            {
                ChengWeiService.SetChengWei((int)player.extra.cur_chengwei);
            }

            if (player.HasScore_list)
            {
                obj.scoreList = player.score_list;
            }

            // For self, score fields are written and OnSelfScoreChangeEvt raised on every fill
            // while a listener exists, not only when the total changes.
            if (obj.isSelf && OnSelfScoreChangeEvt != null)
            {
                int newTotalScore = (int)player.extra.total_score;
                obj.totalScore = newTotalScore;
                obj.fightPetScore = (int)player.extra.fighting_pet_score;
                OnSelfScoreChangeEvt();
            }
        }

        if (player.HasShow_attr)
        {
            obj.showAttrs = player.show_attr;
        }
        obj.SetRoleType();

        obj.NotifyDatumChange();

        // Fires after every fill, for self and others alike.
        if (OnGetPlayerInfoEvt != null)
        {
            OnGetPlayerInfoEvt();
        }
    }

    public static void SetKillerUid(string uid)
    {
        lastKillerUid = uid;
    }

    // 设置自己的对象
    public static void SetSelfObject(player player)
    {
        // Found or created by role_uid and flagged self before filling, so FillZoneObjectByPlayer
        // takes its self branches for PK mode, mount, title and score.
        mSelfObject = setObject.FindElseCreateModel(player.role_uid);
        mSelfObject.uid = player.role_uid;
        mSelfObject.isSelf = true;
        FillZoneObjectByPlayer(mSelfObject, player);

        // Both events are raised only after the data is filled.
        if (onSelfObjectChangeEvt != null)
        {
            onSelfObjectChangeEvt();
        }

        if (OnGetSelfEvt != null)
        {
            OnGetSelfEvt();
        }
    }

    // 新建一个场景对象
    public static ZoneObject CreateObject(bioticor_visual bioticor)
    {
        string guid = bioticor.role_uid;
        int objtype = 0;
        // Guid2RoleType yields both the role type and the numeric objType that CalcRelation
        // switches on.
        RoleModel.RoleType roleType = UtilityService.Misc.Guid2RoleType(guid, out objtype);
        ZoneObject obj = setObject.FindElseCreateModel(guid);
        obj.roleType = roleType;
        obj.objType = objtype;
        obj.uid = guid;
        // The object may be reused from the set, so cfg is reset here and set again below only for
        // a positive config id.
        obj.cfg = null;

        if (Singleton<LogicService>.instance.SelfGuid == guid)
        {
            obj.isSelf = true;
            // The change event fires only when a different instance becomes self; a repeated spawn
            // of the same object raises nothing.
            bool isSelfObjectChanged = (mSelfObject != obj);
            mSelfObject = obj;
            if (isSelfObjectChanged && onSelfObjectChangeEvt != null)
            {
                onSelfObjectChangeEvt();
            }
        }
        else
        {
            obj.isSelf = false;

            // With dbgNoRole, other objects are returned bare: no config, no data fill, no actor,
            // and they are never made visible.
            if (AppSetting.dbgNoRole)
            {
                // 不创建actor，也就不创建model
                return obj;
            }
        }
        // 读取额外的npc配置
        if (bioticor.HasCfg_info && bioticor.cfg_info.id > 0)
        {
            obj.cfg = SetService.FindElseCreateZoneObjectCfg((int)bioticor.cfg_info.id, (int)bioticor.cfg_info.id);
        }

        // 先读完解析再创建actor
        FillZoneObjectByBioticor(obj, bioticor);

        // Only players build with config id 0. Every other type, listed or not, goes through
        // _InitObjectAsNPC, which can skip the actor when show conditions fail.
        switch (roleType)
        {
            case RoleModel.RoleType.player:
                _InitObjectAsPlayer(obj);
                break;
            case RoleModel.RoleType.npc:
                _InitObjectAsNPC(obj);
                break;
            case RoleModel.RoleType.machine:
                _InitObjectAsNPC(obj);
                break;
            case RoleModel.RoleType.nil:
                _InitObjectAsNPC(obj);
                break;
            case RoleModel.RoleType.ogre:
                _InitObjectAsNPC(obj);
                break;
            default:
                // 其他类型的都当成NPC类型
                _InitObjectAsNPC(obj);
                break;
        }
        // Equipment and sign are applied after the actor exists, then the object is shown.
        obj.UpdateEquipment(bioticor.equipment);
        obj.SetElseUpdateSign();
        // 创建完actor再设置显示
        obj.SetVisible(true);

        return obj;
    }


    // 创建掉落
    public static PlayerDropModel CreateDropItem(drop_item drop, int index)
    {
        string guid = drop.guid;
        // A drop without guid is skipped and null is returned; ObjectSpawn leaves such drops out
        // of its batch.
        if (string.IsNullOrEmpty(guid))
        {
            return null;
        }
        PlayerDropModel model = SetService.gPlayerDropModelSet.CreateModel(guid);
        model.SetByNetParam(drop);
        return model;
    }

    public static void SelectRole()
    {
        // Unmarks and forgets the self object without removing it from the set, then tells
        // listeners.
        if (mSelfObject != null)
        {
            mSelfObject.isSelf = false;
            mSelfObject = null;
            if (onSelfObjectChangeEvt != null)
            {
                onSelfObjectChangeEvt();
            }
        }
    }

    public static void RemoveObject(string guid)
    {
        // Unknown uids do nothing. Self is kept, while any other object loses its buffs, model,
        // drop model and actor, in that order.
        var zoneObj = setObject.GetModel(guid);
        if (null != zoneObj)
        {
            if (zoneObj.isSelf)
            {
                // 不能删掉自己 这个仅仅表示切换地图
            }
            else
            {
                zoneObj.RemoveAllBuff();
                setObject.RemoveModel(guid);
                SetService.gPlayerDropModelSet.RemoveModel(guid);
                ZoneService.RemoveActor(guid);
            }
        }
    }

    public static void RemoveDrop(string uid)
    {
        // Removes the drop's scene item and its view model.
        ZoneService.RemoveDropItem(uid);
        SetService.gDropItemViewModelSet.RemoveModel(uid);
    }

    private static void CalcRelation(ZoneObject other)   // 计算出一个角色的关系
    {
        // Without a self object no relation is computed, and the object keeps its current one.
        if (mSelfObject == null || other == null)
        {
            return;
        }
        if (other.isSelf)
        {
            other.roleRelation = characterRelation.self;
            return;
        }
        // objType values not listed below keep nil.
        characterRelation newRelation = characterRelation.nil;
        switch (other.objType)
        {
            case 1:// 玩家
            case 14:
            case 15:
                // These types take the relation pkModel computes between self and the other.
                newRelation = pkModel.CalRoleRelation(mSelfObject, other);
                break;

            case 3:// NPC
                newRelation = characterRelation.friend;
                break;

            case 2:
                // Type 2 compares camps: the same camp makes a teammate, any other an enemy.
                if (mSelfObject.camp == other.camp)
                {
                    newRelation = characterRelation.teammate;
                }
                else
                {
                    newRelation = characterRelation.enemy;
                }
                break;

            case 8:// 宠物
                // A pet owned by self is a teammate. Any other pet takes its owner's relation to
                // self, or nil when the owner is not in the set.
                if (other.ownerGuid == mSelfObject.uid)
                {
                    newRelation = characterRelation.teammate;
                }
                else// 计算主人和自己的关系
                {
                    ZoneObject owner = GetZoneObject(other.ownerGuid);
                    if (null != owner)
                    {
                        newRelation = pkModel.CalRoleRelation(mSelfObject, owner);
                    }
                }
                break;

            case 7:// 掉落
                newRelation = characterRelation.nil;
                break;

            case 4:// 采集
            case 9:
            case 10:
                // 关系设为空,不可选
                newRelation = characterRelation.unselectable;
                break;
        }
        // NotifyDatumChange is raised only on a change, but name title and attack state refresh
        // every time.
        if (other.roleRelation != newRelation)
        {
            other.roleRelation = newRelation;
            other.NotifyDatumChange();
        }
        other.SetElseUpdateNameTitle();
        other.SetElseUpdateAttack();
    }

    private static void _UpdateRelation(ZoneObject obj)
    {
        if (obj != null)
        {
            // The relation is computed on the object first, then pushed to its role model through
            // RoleService.
            CalcRelation(obj);
            // 更新模型的属性
            RoleService.UpdateRelation(obj.Role);

        }
    }

    /// <summary>
    /// 如果是对应的guid 则更新单个对象的 否则则是全部
    /// </summary>
    /// <param name="guid"></param>
    public static void UpdateRelation(ZoneObject obj = null)
    {
        // A change on self alters its relation to every object, so null or self recomputes all of
        // them, and any other object is recomputed alone. Example: after a camp change on self,
        // each type-2 object is re-evaluated as teammate or enemy.
        if (obj == mSelfObject || obj == null)
        {
            List<ZoneObject> zoneObjs = GetAllZoneObjects();
            if (zoneObjs != null)
            {
                for (int i = 0, count = zoneObjs.Count; i < count; i++)
                {
                    _UpdateRelation(zoneObjs[i]);
                }
            }
        }
        else
        {
            _UpdateRelation(obj);
        }
    }

    public static List<ZoneObject> GetAllZoneObjects()
    {
        return setObject.GetAllModels();
    }

    // 取得Zone对象
    public static ZoneObject GetZoneObject(string guid, bool create = false)
    {
        // An empty guid returns null; a missing object is created only when create is true.
        if (string.IsNullOrEmpty(guid))
        {
            return null;
        }
        ZoneObject obj = setObject.GetModel(guid);
        if (obj == null)
        {
            if (create)
            {
                obj = setObject.CreateModel(guid);
            }
        }
        return obj;
    }

    public static RoleModel GetMainRole()
    {
        return mSelfObject == null ? null : mSelfObject.Role;
    }

    public static List<ZoneObject> GetSelfTeamZoneObject()
    {
        // Team, friendly and hostile lists all exclude self and non-players and rely on the
        // relation flags CalcRelation set.
        return setObject.FindAllModel(x => !x.isSelf && x.isPlayer && x.isTeammate);
    }

    public static List<ZoneObject> GetFriendlyPlayers()
    {
        return setObject.FindAllModel(x => !x.isSelf && x.isPlayer && x.isFriend);
    }

    public static List<ZoneObject> GetHostilePlayer()
    {
        return setObject.FindAllModel(x => !x.isSelf && x.isPlayer && x.isEnemy);
    }

    public static List<ZoneObject> GetPlayers(bool includeSelf)
    {
        // Checks roleType rather than isPlayer; with includeSelf false the own object is left out.
        return setObject.FindAllModel(x => x.roleType == RoleModel.RoleType.player && (includeSelf || !x.isSelf));
    }


    // 初始化场景对象
    private static void _InitObjectAsPlayer(ZoneObject obj)
    {
        _CreateObjectActor(obj, 0);
    }



    private static void _InitObjectAsNPC(ZoneObject obj)
    {
        // An NPC whose config fails its show check gets no actor now; OnTaskUpdated builds it once
        // the check passes.
        if (obj.cfg != null && !obj.cfg.CheckCanShow())
        {
            return;
        }
        _CreateObjectActor(obj, obj.cfgId);
    }


    private static void _CreateObjectActor(ZoneObject obj, int cfgId = 0, bool bornSelf = false)
    {
        if (obj == null)
        {
            return;
        }
        // An existing role and main actor are reused, so calling this again refreshes the object
        // instead of duplicating it. A new role starts hidden and is linked to the object both
        // ways.
        RoleModel role = obj.Role;
        if (role == null)
        {
            role = RoleService.CreateRole(obj.uid, cfgId);
            role.visible = false;
            role.zoneObject = obj;
            obj.Role = role;
        }
        ActorModel actor = role.mainActor as ActorModel;
        if (actor == null)
        {
            actor = ZoneService.CreateActor(obj.uid, cfgId, false);
        }
        // 创建具身
        obj.PreRoleCreate();
        if (obj.cfg != null)
        {
            if (!string.IsNullOrEmpty(obj.cfg.prefabName))
            {
                role.ChangeSingleView(obj.cfg.prefabName);
            }
            // Model radius and height are in hundredths: modelR 150 gives 1.5.
            role.ChangeSize((float)obj.cfg.modelR / 100.0f,
                (float)obj.cfg.modelH / 100.0f);
        }
        role.ChangeHP(obj.maxHp, obj.curHp);
        // Speed is divided by 10000, so moveSpeed 35000 gives 3.5; 2.0 is passed as the second
        // argument.
        role.ChangeMoveSpeed(obj.moveSpeed / 10000.0f, 2.0f);
        // The own object is placed at bornPos only when bornSelf is set, as LoadMapDone does;
        // other objects are placed on every call.
        if (!obj.isSelf ||
            bornSelf)
        {
            role.Born(obj.bornPos, obj.bornDir);
        }
        role.BornSkill(obj.bornAct, obj.actTime);
        obj.UpdateBuffOnCreate();
        UpdateRelation(obj);
        role.ChangeAbilityMask(obj.abilityMask);

        // The first self actor built is registered with ZoneService; later calls leave that
        // registration alone.
        if (obj.isSelf && ZoneService.selfActor == null)
        {
            ZoneService.SetSelfActor(actor);
        }
        // The mount is applied only when the object is riding, using equiptMount from the fill.
        if (obj.isRiding)
        {
            obj.UpdateMount(obj.equiptMount);
        }
        actor.UpdateVisible();
    }

    public static PKValueModel GetPKValueModel(int pkValue, bool isGray)
    {
        // Gray objects take the model flagged gray whatever their value. Otherwise the range is
        // inclusive at both ends: with a range of 0 to 99, a value of 99 matches and 100 does not.
        if (isGray)
        {
            return SetService.gPKValueModelSet.FindModel(d => d.isGray);
        }
        return SetService.gPKValueModelSet.FindModel(x => (x.minPKValue <= pkValue && pkValue <= x.maxPKValue));
    }

    public static PKValueModel GetSelfPKValueModel()
    {
        // Needs a self object, since it reads its pkModel directly.
        return mSelfObject.pkModel;
    }

    public static PlayerHeadIconModel GetHeadIconByCfgId(int cfgID)
    {
        var model = SetService.gPlayerHeadIconModelSet.GetModel(cfgID);

        return model;
    }

    public static void SetHeadIcon(string iconStr, ref int curHeadIconID)
    {
        if (string.IsNullOrEmpty(iconStr))
            return;
        // Splits on ':' dropping empty parts and takes the second part as the id: "x:12" gives 12.
        // A string with no second part leaves curHeadIconID unchanged, and a non-numeric second
        // part makes Convert.ToInt32 throw.
        var iconArray = iconStr.Split(new char[]{':'}, StringSplitOptions.RemoveEmptyEntries);

        if (iconArray.Length > 1)
            curHeadIconID = Convert.ToInt32(iconArray[1]);
    }

    private void OnUpdateHeadData(game_s2c_update_head.request data)
    {
        // Only a head icon model that already exists is updated, after which the set is marked
        // dirty.
        if (data != null)
        {
            var model = GetHeadIconByCfgId((int)data.head.id);

            if (model != null)
            {
                model.SetDataByNet(data.head);
                SetService.gPlayerHeadIconModelSet.SetDirty();
            }
        }
    }

    private void OnUpdateDelHead(game_s2c_del_head.request data)
    {
        if (data != null)
        {
            // Locks the model of a deleted head id; unknown ids are ignored.
            var model = GetHeadIconByCfgId((int)data.head_id);

            if (model != null)
            {
                model.SetLock();
            }
        }
    }

    public static bool IsSelf(string uid)
    {
        // An empty uid is never self, and with no self object selfUid is empty, so nothing
        // matches.
        return !string.IsNullOrEmpty(uid) && string.Equals(uid, selfUid);
    }

    void onReturnToLogin()
    {
        // Objects go through RemoveObject before ClearModel empties the set, so their actors and
        // drops are removed too.
        lastKillerUid = null;
        ClearAllObject();
        ClearSelfObjectBuff();
        setObject.ClearModel();

        // pkModel是控制台类，太函数式了，还依赖mono机制(update,onevent)，在这里直接销毁重新创建简化流程
        if (pkModel != null)
        {
            Destroy(pkModel);
            pkModel = gameObject.AddComponent<PKModel>();
        }
    }

    public static void ClearUnvalidRef()
    {
        // Each listed event is passed through DelegateHelper.ClearNullTarget and the result is
        // stored back.
        onZoneObjectDeadEvt = (Action<ZoneObject>)DelegateHelper.ClearNullTarget(onZoneObjectDeadEvt);
        onSelfObjectDeadEvt = (Action)DelegateHelper.ClearNullTarget(onSelfObjectDeadEvt);
        onZoneObjectRelEvt = (Action<ZoneObject>)DelegateHelper.ClearNullTarget(onZoneObjectRelEvt);
        onSelfObjectRelEvt = (Action)DelegateHelper.ClearNullTarget(onSelfObjectRelEvt);
        OnGetSelfEvt = (Action)DelegateHelper.ClearNullTarget(OnGetSelfEvt);
        OnGetPlayerInfoEvt = (Action)DelegateHelper.ClearNullTarget(OnGetPlayerInfoEvt);
        OnSelfLvChangeEvt = (Action)DelegateHelper.ClearNullTarget(OnSelfLvChangeEvt);
        OnSelfShowAttrChangeEvt = (Action)DelegateHelper.ClearNullTarget(OnSelfShowAttrChangeEvt);
        OnSelfScoreChangeEvt = (Action)DelegateHelper.ClearNullTarget(OnSelfScoreChangeEvt);
    }

    private static void ClearAllObject()
    {
        // Walks backward because RemoveObject takes models out of the set during the loop; self
        // stays since RemoveObject skips it.
        for (int i = setObject.count - 1; i >= 0; i--)
        {
            ZoneObject obj = setObject.GetModelAt(i);
            if (obj != null)
            {
                RemoveObject(obj.uid);
            }
        }
    }

    private static void ClearSelfObjectBuff()
    {
        if (SelfObject != null)
        {
            SelfObject.RemoveAllBuff();
        }
    }

    private static void OnTaskUpdated()
    {
        // Runs on task data changes and re-checks each object that has show conditions. A passing
        // check builds or refreshes the actor and shows it, and a failing one removes an existing
        // actor. Objects without conditions are left alone.
        List<ZoneObject> objList = setObject.GetAllModels();
        for (int i = 0, icount = objList.Count; i < icount; i++)
        {
            var obj = objList[i];
            if (obj.cfg != null && obj.cfg.showConditions.Count > 0)
            {
                if (obj.cfg.CheckCanShow())
                {
                    obj.visible = false;
                    _CreateObjectActor(obj, obj.cfgId);
                    obj.SetVisible(true);
                }
                else
                {
                    if (obj.Role != null)
                    {
                        ZoneService.RemoveActor(obj.uid);
                    }
                }
            }
        }
    }

    private static void LoadMapDone()
    {
        if (null != mSelfObject)
        {
            // After a scene load the own actor is built with bornSelf, so it is placed at bornPos;
            // the main-role broadcast goes out only when no role existed before.
            bool bornSelf = (mSelfObject.Role == null);
            _CreateObjectActor(mSelfObject, 0, true);
			mSelfObject.SetVisible(true);
			if (bornSelf) {
				App.BroadcastMainRoleCreated ();
			}
        }
    }





    private static void LoadZone(game_s2c_load_zone.request request)
    {
        // Positions arrive in hundredths, so pos_x 1250 becomes 12.5.
        var pos = FormatLocalPlayerPos(request.pos_x, request.pos_y, request.pos_z);
        var dir = request.direct;
        // Self takes the new spawn position, direction and camp, and relations are redone, before
        // other objects are cleared and MapService starts the zone load.
        if (SelfObject != null)
        {
            SelfObject.bornPos = pos;
            SelfObject.bornDir = dir;
            SelfObject.camp = (int)request.camp;
            UpdateRelation(null);
        }
        ClearAllObject();

        MapService.SetMapName(request.map_name);

        Singleton<MapService>.instance.OnPlayerLoadZone((int)request.map_id, pos, (int)request.div_no, request.map_uid);
    }

    private static void ObjectSpawn(game_s2c_object_spawn.request request)
    {
        // Creatures are created one at a time. Drops are collected and handed to ZoneService in
        // one call, leaving out those without guid.
        if (request.HasObject_list)
        {
            if (request.object_list.HasBioticor_list)
            {
                for (int i = 0, count = request.object_list.bioticor_list.Count; i < count; i++)
                {
                    CreateObject(request.object_list.bioticor_list[i]);
                }
            }
            if (request.object_list.HasDrop_list)
            {
                List<PlayerDropModel> models = new List<PlayerDropModel>();
                for (int i = 0, count = request.object_list.drop_list.Count; i < count; i++)
                {
                    var model = CreateDropItem(request.object_list.drop_list[i], i);
                    if (model != null)
                    {
                        models.Add(model);
                    }
                }
                ZoneService.DropItems(models, true);
            }
        }
    }

    private static void ObjectMiss(game_s2c_object_miss.request request)
    {
        if (request.HasObject_list)
        {
            // Each missed uid goes through RemoveObject, so the own object survives even if
            // listed.
            for (int i = 0, count = request.object_list.Count; i < count; i++)
            {
                RemoveObject(request.object_list[i]);
            }
        }
    }

    private static void OnObjectDead(game_s2c_object_dead.request request)
    {
        // A dead object is removed the same way as a missed one, and self is kept by RemoveObject.
        ZoneObject obj = setObject.GetModel(request.object_uid);
        if (null != obj)
        {
            RemoveObject(obj.uid);
        }
    }

    private static void OnObjectUpdateAttr(game_s2c_update_attr.request request)
    {
        // Applies only to the own object; the uid in the push is not looked up.
        if ( request.HasShow_attr && SelfObject != null)
        {
            var obj = SelfObject;
            obj.showAttrs = request.show_attr;
            obj.NotifyDatumChange();
        }
    }

    private static void ObjectMove(game_s2c_object_move.request request)
    {
        ZoneObject obj = setObject.GetModel(request.role_uid);
        if (null != obj)
        {
            var pos = UtilityService.Misc.Position2Vector3(request.pos_x, request.pos_y, request.pos_z);
            var dest = UtilityService.Misc.Position2Vector3(request.dest_pos_x, request.dest_pos_y, request.dest_pos_z);
            // Optional fields default to 0; use_time is divided by 1000, so 500 gives 0.5.
            var useTime = 0.0f;
            if (request.HasUse_time)
            {
                useTime = (float)request.use_time / 1000.0f;
            }
            var direct = 0.0f;
            if (request.HasDirect)
            {
                direct = (float)request.direct;
            }
            var moveType = 0;
            if (request.HasMove_type)
            {
                moveType = (int)request.move_type;
            }
            var skillId = 0;
            if (request.HasSkill_id)
            {
                skillId = (int)request.skill_id;
            }
            obj.MoveTo(pos, dest, direct, useTime, moveType, skillId);
        }
    }

    private static void ObjectTransTo(game_s2c_object_trans_to.request request)
    {
        ZoneObject obj = setObject.GetModel(request.role_uid);
        if (null != obj)
        {
            // Moves the object straight to the given spot and direction, with no travel time.
            obj.UpdatePosition((int)request.pos_x, (int)request.pos_y, (int)request.pos_z, (float)request.direct);
        }
    }

    private static void SelectObject(game_s2c_select_object.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.acter_uid);
        // Selection goes to ZoneService only for uids present in the set.
        if (null != zoneObject)
        {
            ZoneService.SetSelectedActor(zoneObject.uid);
        }
    }

    private static void ObjectUseSkill(game_s2c_use_skill.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        if (null != zoneObject)
        {
            Vector3 pos = UtilityService.Misc.Position2Vector3((int)request.usr_pos.pos_x, (int)request.usr_pos.pos_y, (int)request.usr_pos.pos_z);
            // The target uid list and position list stay null when the push omits them.
            List<Vector3> dstPosList = null;
            List<string> dstList = null;
            if (request.HasDst_list)
            {
                dstList = request.dst_list;
            }
            if (request.HasDst_pos_list)
            {
                dstPosList = new List<Vector3>();
                for (int i = 0, count = request.dst_pos_list.Count; i < count; i++)
                {
                    dstPosList.Add(UtilityService.Misc.Position2Vector3((int)request.dst_pos_list[i].pos_x, (int)request.dst_pos_list[i].pos_y, (int)request.dst_pos_list[i].pos_z));
                }
            }
            zoneObject.UseSkill(pos, request.direct, (int)request.skill_id, dstList, dstPosList);
        }
    }

    private static void ObjectBreakSkill(game_s2c_break_skill.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        if (null != zoneObject)
        {
            zoneObject.BreakSkill((int)request.skill_id);
        }
    }

    private static AttackedCmd FormatAttackedCmd(RoleModel sender, RoleModel target, hurt_info info)
    {
        // Copies one hurt record onto a command from ActorCmdFactory, with view_id as damage type
        // and back_hurt as reflected damage.
        AttackedCmd cmd = ActorCmdFactory.CreateAttackedCmd();
        cmd.sender = sender;
        cmd.target = target;
        cmd.damageType = (int)info.view_id;
        cmd.damage = (int)info.hurt;
        cmd.reflect = (int)info.back_hurt;
        cmd.isCrit = info.is_crit;
        cmd.isMiss = info.is_miss;
        cmd.isFender = info.is_fender;
        cmd.isAddHp = info.is_add_hp;

        return cmd;
    }

    private static void ObjectHurtList(game_s2c_hurt_list.request request)
    {
        // The attacker must be known and have a role; hurt records that are null are skipped.
        if (setObject == null || request == null)
        {
            return;
        }
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        if (null != zoneObject && zoneObject.Role != null && request.HasHurt_list)
        {
            List<AttackedCmd> cmds = new List<AttackedCmd>();
            for (int i = 0, count = request.hurt_list.Count; i < count; i++)
            {
                hurt_info hurtInfo = request.hurt_list[i];
                if (hurtInfo == null)
                {
                    continue;
                }
                RoleModel target = RoleService.FindRole(hurtInfo.role_uid);
                AttackedCmd cmd = FormatAttackedCmd(zoneObject.Role, target, hurtInfo);
                cmds.Add(cmd);

                // Life steal adds a second, heal-only command with the attacker as both sender and
                // target and suck_hp as the amount.
                if (hurtInfo.suck_hp > 0)
                {
                    hurt_info hpInfo = new hurt_info();
                    hpInfo.hurt = hurtInfo.suck_hp;
                    hpInfo.is_add_hp = true;
                    AttackedCmd addHpCmd = FormatAttackedCmd(zoneObject.Role, zoneObject.Role, hpInfo);
                    cmds.Add(addHpCmd);
                }

                // Heals are ignored for PK tracking; only damage to objects that have a zone
                // object counts.
                if (target != null && target.zoneObject != null && !hurtInfo.is_add_hp)
                {
                    if (target.zoneObject.isSelf)
                    {
                        if (AssistService.focusedActor == null)
                        {
                            if (zoneObject.Role.mainActor != null)
                            {
                                if (zoneObject.Role.isInvincible)
                                {
                                    // 如果自己被一个无敌的角色攻击，那么就聚焦到这个攻击自己的角色
                                    AssistService.FocusActor(zoneObject.Role.mainActor, false);
                                }
                            }
                        }
                        // Hits on self stamp the attacker's last attack time and register it with
                        // pkModel; hits on others only update hurt tracking for the target.
                        zoneObject.lastAttackTime = Time.unscaledTime;
                        if (pkModel != null)
                        {
                            // 更新攻击自己的对象
                            pkModel.AddAttacker(zoneObject);
                            pkModel.UpdateHurtObj(zoneObject);
                        }
                    }
                    else
                    {
                        if (pkModel != null)
                        {
                            pkModel.UpdateHurtObj(target.zoneObject);
                        }
                    }
                }
            }
            // All commands go to the attacker in one call after the loop.
            zoneObject.HurtList(cmds);
        }
    }



    public static void AddBuffBuffById(game_s2c_update_hang_exp.request request)
    {
        // A positive remaining time refreshes the hang-exp buff on self and rearms the deletion
        // timer for that remaining time; otherwise the buff is removed at once.
        if (TimerService.GetRemaintimeByValidtime(request.vaild_time) > 0)
        {
            Debug.Log("添加buff");
            ZoneObject zoneObject = setObject.GetModel(selfUid);
            if (null != zoneObject)
            {
                // Only a buff GetBuff2 returns is refreshed, but the timer is rearmed even when
                // the self object is missing.
                ObjectBuff objectBuffer = zoneObject.GetBuff2(buffID);
                if (objectBuffer != null)
                {
                    FillObjectBuffByBuffply(objectBuffer, request);
                    zoneObject.UpdateBuff(objectBuffer);
                    if (zoneObject.OnBuffChangeEvts != null)
                    {
                        zoneObject.OnBuffChangeEvts();
                    }
                }

            }

            TimerService.RemoveRealtimer(gDeleteHangExpBuffEvt);
            TimerService.AddIntervalEvt(TimerService.GetRemaintimeByValidtime(request.vaild_time), gDeleteHangExpBuffEvt);

        }
        else
        {
            DeleteBuffeerById(buffID);
            Debug.Log("移除buff----------->" + buffID);
        }
    }

    public static void DeleteBuffeerById(int buffId)
    {
        // Acts only on the own object, found through selfUid.
        ZoneObject zoneObject = setObject.GetModel(selfUid);
        if (null != zoneObject)
        {
            zoneObject.RemoveBuff(buffId);
            if (zoneObject.OnBuffChangeEvts != null)
            {
                zoneObject.OnBuffChangeEvts();
            }
        }
    }

    public static void FillObjectBuffByBuffply(ObjectBuff buff, game_s2c_update_hang_exp.request request)
    {
        // Hang-exp overload: always stamps buffID and its config, copies valid time and left exp
        // when present, and notifies.
        if (request.HasVaild_time)
        {
            buff.vaildTime = request.vaild_time;
        }
        if (request.HasLeft_exp)
        {
            buff.leftExp = request.left_exp;
        }
        buff.buffId = buffID;
        buff.cfg = SetService.FindElseCreateObjectBuffCfg(buff.buffId, buff.buffId);
        buff.NotifyDatumChange();
    }



    private static void ObjectUpdateBuff(game_s2c_update_buff.request request)
    {
        // Needs both buff and role uid; the adder goes to UpdateBuff when present, otherwise null.
        if (request.HasBuff && request.HasRole_uid)
        {
            ZoneObject zoneObject = setObject.GetModel(request.role_uid);
            if (null != zoneObject)
            {
                ObjectBuff objectBuffer = zoneObject.GetBuff((int)request.buff.id);
                if (objectBuffer != null)
                {
                    FillObjectBuffByBuffply(objectBuffer, request.buff);
                    ZoneObject creater = null;
                    if (request.HasAdder_uid)
                    {
                        creater = setObject.GetModel(request.adder_uid);
                    }
                    zoneObject.UpdateBuff(objectBuffer, creater);
                    if (zoneObject.OnBuffChangeEvts != null)
                    {
                        zoneObject.OnBuffChangeEvts();
                    }
                }
            }
        }
    }

    private static void ObjectOnUpdateBuffBox(game_s2c_update_buff_box.request request)
    {
        if (request.HasRole_uid && request.HasBuff_box)
        {
            ZoneObject zoneObject = setObject.GetModel(request.role_uid);
            if (null != zoneObject)
            {
                // Role-side buffs are cleared first, then each listed buff is refilled; buff
                // change listeners get one call after the loop.
                if (zoneObject.Role != null)
                {
                    zoneObject.Role.ClearBuff();
                }
                for (int i = 0; i < request.buff_box.Count; i++)
                {
                    ObjectBuff objectBuffer = zoneObject.GetBuff((int)request.buff_box[i].id);
                    if (objectBuffer != null)
                    {
                        FillObjectBuffByBuffply(objectBuffer, request.buff_box[i]);
                        zoneObject.UpdateBuff(objectBuffer);
                    }
                }
                if (zoneObject.OnBuffChangeEvts != null)
                {
                    zoneObject.OnBuffChangeEvts();
                }
            }
        }
    }

    private static void ObjectDeleteBuff(game_s2c_del_buff.request request)
    {
        if (request.HasList)
        {
            for (int i = 0, count = request.list.Count; i < count; i++)
            {
                ZoneObject zoneObject = setObject.GetModel(request.list[i].role_uid);
                if (null != zoneObject)
                {
                    if (request.list[i].HasBuff_id)
                    {
                        // Listeners are called once per object, and only when that entry carries
                        // buff ids.
                        for (int j = 0, jcount = request.list[i].buff_id.Count; j < jcount; j++)
                        {
                            zoneObject.RemoveBuff((int)request.list[i].buff_id[j]);
                        }
                        if (zoneObject.OnBuffChangeEvts != null)
                        {
                            zoneObject.OnBuffChangeEvts();
                        }
                    }
                }
            }
        }
    }

    private static void ObjectBuffEffect(game_s2c_buff_effect.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        if (null != zoneObject)
        {
        }
    }

    private static void ObjectUpdateFightingData(game_s2c_update_fighting_data.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        // The ability mask changes only when the push carries fight data with an ability.
        if (null != zoneObject && request.HasFight_data && request.fight_data.HasAbility)
        {
            zoneObject.ChangeAbilityMask((int)request.fight_data.ability);
        }
    }

    private static void OnObjectLevelup(game_s2c_object_levelup.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        if (null != zoneObject)
        {
            zoneObject.Levelup();
        }
    }

    private static void OnObjectUpdateVisual(game_s2c_update_object.request request)
    {
        if (request.HasBioticor)
        {
            ZoneObject zoneObject = setObject.GetModel(request.bioticor.role_uid);
            if (null != zoneObject)
            {
                // Reuses the full bioticor fill, which also rebuilds the object's buffs from this
                // record.
                FillZoneObjectByBioticor(zoneObject, request.bioticor);
            }
        }
    }

    private static void OnUpdateBasic(game_s2c_update_basic.request request)
    {
        FillSelfObjectByRequest(request);
    }

    private static void OnObjectUpdateHP(game_s2c_update_HP.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        if (null != zoneObject)
        {
            zoneObject.UpdateHp(request.hp, request.max_hp);
        }
    }

    private static void OnObjectUpdateFashion(game_s2c_update_object_fashion.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        if (null != zoneObject)
        {
            zoneObject.UpdateFashion((int)request.cur_fashion);
        }
    }

    private static void OnUpdateVisualEquipment(game_s2c_update_visual_equipment.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        if (null != zoneObject)
        {
            zoneObject.UpdateEquipment(request.equipment);
        }
    }

    private static void OnObjectUpdateSpeed(game_s2c_update_speed.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        if (null != zoneObject)
        {
            zoneObject.UpdateSpeed((int)request.speed);
        }
    }

    private static void OnObjectUpdateRidingMount(game_s2c_update_riding_mount.request request)
    {
        ZoneObject zoneObject = setObject.GetModel(request.role_uid);
        if (null != zoneObject)
        {
            zoneObject.UpdateMount((int)request.cur_mount);
        }
    }

    private static void OnObjectProcessClientCmd(game_s2c_client_cmd.request request)
    {
        if (request.HasList)
        {
            for (int i = 0, count = request.list.Count; i < count; i++)
            {
                ZoneObject obj = GetZoneObject(request.list[i].role_uid);
                // Each command is built from its args and an id converted by
                // MathHelper.TransStrToInt. It runs even when the object or its actor is missing,
                // just without a parent.
                CmdBaseModel cmd = ParamCfgsLoader.Load<CmdBaseModel>(request.list[i].args.ToArray(), MathHelper.TransStrToInt(request.list[i].id));
                if (cmd != null)
                {
                    if (obj != null && obj.Role != null && obj.Role.mainActor != null)
                    {
                        cmd.parent = obj.Role.mainActor;
                    }
                    cmd.Execute();
                }
            }
        }
    }

    private static void OnClientCmd2(GameS2CSprotoType.game_s2c_client_cmd2.request request)
    {
        if (request.HasCommond)
        {
            List<CmdBaseModel> cmds = null;
            // parse_type 2 parses JSON, while 1 and any other value use LoadList; the resulting
            // commands run in parallel through CmdService.
            switch (request.parse_type)
            {
                case 1:
                    {
                        cmds = ParamCfgsLoader.LoadList<CmdBaseModel>(request.commond);
                        break;
                    }
                case 2:
                    {
                        cmds = ParamCfgsLoader.LoadListFromJson<CmdBaseModel>(request.commond);
                        break;
                    }
                default:
                    {
                        cmds = ParamCfgsLoader.LoadList<CmdBaseModel>(request.commond);
                        break;
                    }
            }

            CmdService.ExecuteParallelCmds(cmds);
        }
    }

    private static void OnChangePKMode(game_s2c_change_pk_mode.request request)
    {
        // Missing fields keep pkModel's values, and relations are recomputed for every object
        // since the mode affects all players.
        int pkMode = request.HasPk_mode ? (int)request.pk_mode : pkModel.pkMode;
        int protectMask = request.HasProtect_mask ? (int)request.protect_mask : pkModel.protectMask;

        pkModel.SetPKMode(pkMode, protectMask);

        UpdateRelation();
    }

    private static void OnChangePKValue(game_s2c_change_pk_value.request request)
    {
        if (!request.HasRole_uid)
        {
            return;
        }
        ZoneObject zoneObject = GetZoneObject(request.role_uid);
        if (null == zoneObject)
        {
            return;
        }
        // Only fields present overwrite pkValue and isGray; the PK value model and relation follow
        // from them.
        zoneObject.pkValue = request.HasCur_pk ? (int)request.cur_pk : zoneObject.pkValue;
        zoneObject.isGray = request.HasIs_gray ? request.is_gray : zoneObject.isGray;
        zoneObject.UpdatePKValueModel();
        UpdateRelation(zoneObject);
        if (zoneObject != null)
        {
            zoneObject.NotifyDatumChange();
        }
    }

    private void OnUpdateTitleShow(game_s2c_update_title_show.request request)
    {
        if (!request.HasRole_uid)
        {
            return;
        }
        ZoneObject zoneObject = GetZoneObject(request.role_uid);
        if (null != zoneObject)
        {
            // Titles, head icon, camp, belong and name pushes all need a role uid and go only to a
            // known object.
            zoneObject.SetElseUpdateTitles(request.title_list);
        }
    }

    private void OnUpdateHeadIcon(game_s2c_update_visual_head_icon.request request)
    {
        if (!request.HasRole_uid)
        {
            return;
        }
        ZoneObject zoneObject = GetZoneObject(request.role_uid);
        if (null != zoneObject)
        {
            zoneObject.SetPlayerIcon(request.head_icon);
        }
    }

    private void OnUpdateCamp(game_s2c_change_camp.request request)
    {
        if (!request.HasRole_uid)
        {
            return;
        }
        ZoneObject zoneObject = GetZoneObject(request.role_uid);
        if (null != zoneObject)
        {
            // The camp is applied before relation is recomputed, since CalcRelation compares
            // camps.
            zoneObject.UpdateCamp((int)request.camp);
            UpdateRelation(zoneObject);
        }
    }

    private void OnUpdateBelong(game_s2c_update_belong.request request)
    {
        if (!request.HasRole_uid)
        {
            return;
        }
        ZoneObject zoneObject = GetZoneObject(request.role_uid);
        if (null != zoneObject)
        {
            zoneObject.UpdateBelong(request);
        }
    }
    
    private void UpdateName(game_s2c_update_visual_name.request request)
    {
        if (!request.HasRole_uid)
        {
            return;
        }
        ZoneObject zoneObject = GetZoneObject(request.role_uid);
        if (null != zoneObject)
        {
            zoneObject.UpdateName(request);
        }
    }

    private void UpdatePkModel(game_s2c_update_pk_mode.request request)
    {
        if (!request.HasRole_uid)
        {
            return;
        }
        ZoneObject zoneObject = GetZoneObject(request.role_uid);
        if (null != zoneObject)
        {
            // The object applies the push first, then its relation to self is recomputed.
            zoneObject.UpdateRelation(request);
            UpdateRelation(zoneObject);
        }
    }

    public static Vector3 FormatLocalPlayerPos(long x, long y, long z)
    {
        // Server units are hundredths, so 250 becomes 2.5.
        return new Vector3((x / 100.0f), (y / 100.0f), (z / 100.0f));
    }

    public static Vector3 FormatLocalPlayerPos(position pos)
    {
        return FormatLocalPlayerPos(pos.pos_x, pos.pos_y, pos.pos_z);
    }

    public static Vector3 FormatServPlayerPos(int x, int y, int z)
    {
        // Inverse of FormatLocalPlayerPos: 2.5 becomes 250.
        return new Vector3(x * 100.0f, y * 100.0f, z * 100.0f);
    }
    public static Vector3 FormatServPlayerPos(Vector3 old)
    {
        return new Vector3(old.x * 100.0f, old.y * 100.0f, old.z * 100.0f);
    }

    public static int GetSelfPKValue()
    {
        // 0 when there is no self object.
        return mSelfObject != null ? mSelfObject.pkValue : 0;
    }
}
