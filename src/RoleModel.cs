/*
 * Holds the client-side state of one role in a zone and drives its actors: hit points, speeds,
 * ability bits, view mode, equipment, skills and buffs. Calls such as ChangeHP, ChangeEquips,
 * UseSkill or AddBuff update this state and then forward to mainActor, which does the visible
 * work, while sub actors only mirror the career. Every equipment change ends in
 * AdjustAndUpdateEquips, which fills career defaults, publishes the valid equips as equipViews and
 * raises NotifyDatumChange. Awake caches the transform and wires the skill and buff sets back to
 * this role, and DoResetModel returns every field to its default.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[InstModelAttribute("role", typeof(string), true)]
public class RoleModel : ModelBase
{
    public enum RoleType
    {
        nil,
        player,
        ogre,
        npc,
        machine,
    };

    public enum ViewMode
    {
        nil,
        singleView,
        equipView,
    };

    public RoleType roleType;
    public int beSkillId;
    public int defDialogId;

    /// <summary>
    /// Set on each target by the attacking role's Attack and cleared by DoResetModel.
    /// </summary>
    [NonSerialized]  public RoleModel _lastAttacker;
    [NonSerialized]  public AttackedCmd _lastAttackedCmd;

    /// <summary>
    /// Equipment models keyed by equip position; the Change methods for equipment, fashion and
    /// career rebuild it, and AdjustAndUpdateEquips reads it.
    /// </summary>
    [UnityEngine.SerializeField]
    private EquipModelSet mEquips;
    public SkillModelSet skills;
    public BuffModelSet buffs;

    /// <summary>
    /// ChangeHP invokes this on every call that leaves hp at zero or below, including repeated
    /// calls while already dead; DoResetModel drops all handlers.
    /// </summary>
    public Action onDeadEvts = null;

    /// <summary>
    /// -1000 is the reset value, used by both DoResetModel and _ClearTabTime.
    /// </summary>
    [NonSerialized] [UnityEngine.HideInInspector]
    public float _lastTabTime = -1000.0f;

    [NonSerialized] [UnityEngine.HideInInspector]
    public RoleModel _targetRole = null;

    [NonSerialized] [UnityEngine.HideInInspector]
    public float _lastPrepareUseSkillTime = 0.0f;

    [NonSerialized] [UnityEngine.HideInInspector]
    public bool _performHited = false;

    public static bool gShowDebug;

#region RoleState

    [ShowPropertyAttribute]
    public ZoneObject zoneObject
    {
        get;
        set;
    }

    [ShowPropertyAttribute]
    public long hpMax
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public long hp
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public float hpPercent
    {
        get
        {
            // Current hp over maximum hp, e.g. 25 of 100 gives 0.25.
            return (float)hp / (float)hpMax;
        }
    }

    /// <summary>
    /// isAlive and isDeaded are exact opposites, both decided by hp alone.
    /// </summary>
    [ShowPropertyAttribute]
    public bool isAlive
    {
        get
        {
            return hp > 0;
        }
    }

    [ShowPropertyAttribute]
    public bool isDeaded
    {
        get
        {
            return hp <= 0;
        }
    }

    [ShowPropertyAttribute]
    public float runSpeed
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public float walkSpeed
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public int abilityMask
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public bool attackAble
    {
        get
        {
            return isAlive;
        }
    }

    [ShowPropertyAttribute]
    public bool protectAble
    {
        get
        {
            return isAlive;
        }
    }

    [ShowPropertyAttribute]
    public bool isPlayer
    {
        get
        {
            return roleType == RoleType.player;
        }
    }

    [ShowPropertyAttribute]
    public bool isNPC
    {
        get
        {
            return roleType == RoleType.npc;
        }
    }

    [ShowPropertyAttribute]
    public bool isOgre
    {
        get
        {
            return roleType == RoleType.ogre;
        }
    }

    /// <summary>
    /// True for nil, npc and machine roles; player and ogre roles give false.
    /// </summary>
    [ShowPropertyAttribute]
    public bool isSpecialType
    {
        get
        {
            switch (roleType)
            {
                case RoleType.nil:
                case RoleType.npc:
                case RoleType.machine:
                    {
                        return true;
                    }
            }
            return false;
        }
    }

    /// <summary>
    /// The four ability checks test layers 0, 1, 5 and 6 of abilityMask, which ChangeAbilityMask
    /// sets.
    /// </summary>
    [ShowPropertyAttribute]
    public bool canMove
    {
        get
        {
            return LayerBase<RoleAbilityStruct>.LayerInMask(0, abilityMask);
        }
    }

    [ShowPropertyAttribute]
    public bool canUseSkill
    {
        get
        {
            return LayerBase<RoleAbilityStruct>.LayerInMask(1, abilityMask);
        }
    }

    [ShowPropertyAttribute]
    public bool canUseNormalSkill
    {
        get
        {
            return LayerBase<RoleAbilityStruct>.LayerInMask(5, abilityMask);
        }
    }

    [ShowPropertyAttribute]
    public bool isInvincible
    {
        get
        {
            return LayerBase<RoleAbilityStruct>.LayerInMask(6, abilityMask);
        }
    }

    [ShowPropertyAttribute]
    public int breakMask
    {
        get;
        private set;
    }

    public ViewMode viewMode
    {
        get;
        private set;
    }

    public bool updateViewImm
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public string singleViewPrefab
    {
        get;
        private set;
    }

    public List<EquipModel> equipViews
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public string mountViewPrefab
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public int mountSeatIdx
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public float radius
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public float height
    {
        get;
        private set;
    }

    public Vector3 position
    {
        get
        {
            return mTrans.position;
        }
    }

    public Quaternion rotation
    {
        get
        {
            return mTrans.rotation;
        }
    }

    public bool isCtrlled
    {
        get
        {
            return ZoneService.ctrlledRole == this;
        }
    }

    public ActorCareerDef careerDef
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public ActorModel mainActor
    {
        get;
        private set;
    }

    [ShowPropertyAttribute]
    public List<ActorModel> subActors
    {
        get
        {
            return mSubActors;
        }
    }

    /// <summary>
    /// False both when the list was never created and after _ClearSubActor has set it to null.
    /// </summary>
    [ShowPropertyAttribute]
    public bool hasSubActor
    {
        get
        {
            return subActors != null && mSubActors.Count > 0;
        }
    }

    /// <summary>
    /// One past the sub actor count, e.g. two sub actors give 3, and 1 when there are none.
    /// </summary>
    public int nextSubActorIdx
    {
        get
        {
            if (hasSubActor)
            {
                return subActors.Count + 1;
            }
            return 1;
        }
    }

    /// <summary>
    /// Role type times ten plus the zone config's subObjectType, e.g. an ogre (2) with
    /// subObjectType 3 weighs 23; the sub type counts as 0 when there is no zone object or config.
    /// </summary>
    [ShowPropertyAttribute]
    public int typeSortWeight
    {
        get
        {
            return (int)roleType * 10 + (zoneObject != null && zoneObject.cfg != null ? zoneObject.cfg.subObjectType : 0);
        }
    }

    /// <summary>
    /// Position of the target's main actor, or the origin when no target is set.
    /// </summary>
    public Vector3 _targetPos
    {
        get
        {
            if (_targetRole != null)
            {
                return _targetRole.mainActor.position;
            }
            return Vector3.zero;
        }
    }

#endregion

#region RoleManage

    private Transform mTrans;
    private List<ActorModel> mSubActors;

    /// <summary>
    /// The transform is cached first because position and rotation read it; the create hooks give
    /// every skill and buff created in these sets a back-reference to this role.
    /// </summary>
    void Awake()
    {
        mTrans = base.transform;
        ResetModel();

        skills.onCreateModelEvts = (skill) =>
        {
            skill.role = this;
        };

        buffs.onCreateModelEvts = (buff) =>
        {
            buff.role = this;
        };
    }

    /// <summary>
    /// Once App.appQuited is set nothing is removed; otherwise buffs are cleared before the actors
    /// that show them are removed.
    /// </summary>
    void OnDestroy()
    {
        if (App.appQuited)
        {
            return;
        }

        ClearBuff();
        RemoveActors();
    }

    /// <summary>
    /// Removes the main actor and every sub actor through ActorService, walking the sub actors from
    /// the end, then empties the list but keeps it allocated.
    /// </summary>
    private void RemoveActors()
    {
        if (mainActor != null)
        {
            ActorService.RemoveActor(mainActor.uid);
        }
        if (hasSubActor)
        {
            for (var i = subActors.Count - 1; i >= 0; --i)
            {
                var actor = subActors[i];
                if (actor != null)
                {
                    ActorService.RemoveActor(actor.uid);
                }
            }
            subActors.Clear();
        }
    }

    /// <summary>
    /// ClearBuff runs first, while mainActor is still set, so the actor can drop each buff before
    /// mainActor is nulled further down; _ClearSubActor removes the sub actors through ActorService
    /// rather than only forgetting them.
    /// </summary>
    protected override void DoResetModel()
    {
        ClearBuff();

        base.DoResetModel();

        roleType = RoleType.nil;
        beSkillId = 0;
        defDialogId = 0;

        zoneObject = null;

        hpMax = 100;
        hp = 100;

        runSpeed = 5f;
        walkSpeed = 2f;

        abilityMask = 547;
        breakMask = 0;

        viewMode = ViewMode.nil;
        updateViewImm = false;
        singleViewPrefab = null;
        equipViews = null;
        mountViewPrefab = null;
        mountSeatIdx = 0;

        radius = 0.5f;
        height = 2f;

        careerDef = null;
        mainActor = null;
        _ClearSubActor();

        _lastAttacker = null;
        _lastAttackedCmd = null;

        mEquips.ClearModel();
        skills.ClearModel();
        buffs.ClearModel();

        skills.onDataChangeEvts = null;
        buffs.onDataChangeEvts = null;

        onDeadEvts = null;

        _targetRole = null;
        _lastPrepareUseSkillTime = 0f;
        _performHited = false;
        _lastTabTime = -1000f;
    }

    public void SetLayer(int layer)
    {
        mainActor.SetLayer(layer);
    }

    /// <summary>
    /// Both values are stored as given, with no clamping against each other.
    /// </summary>
    public void ChangeHP(long max, long value)
    {
        hpMax = max;
        hp = value;

        if (hp <= 0 && onDeadEvts != null)
        {
            onDeadEvts();
        }
    }

    /// <summary>
    /// mainActor must be set, since the new speeds go straight to it.
    /// </summary>
    public void ChangeMoveSpeed(float rs, float ws)
    {
        runSpeed = rs;
        walkSpeed = ws;

        mainActor.ChangeSpeed(rs, ws);
    }

    /// <summary>
    /// When the new mask carries the invincible layer, the main actor is dropped as a focus through
    /// AssistService.
    /// </summary>
    public void ChangeAbilityMask(int mask)
    {
        abilityMask = mask;
        mainActor.ChangeAbilityMask();

        if (isInvincible)
        {
            AssistService.DropFocusActor(mainActor);
        }
    }

    public void ChangeBreakMask(int mask)
    {
        breakMask = mask;
    }

    /// <summary>
    /// Takes the level-up particle from the pool, binds it to the main actor's transform and gives
    /// it the actor's layer so it renders with the role; nothing happens when the pool returns no
    /// instance.
    /// </summary>
    public void LevelUp()
    {
        var res = "Particle/APrefab/Scene/shengji";
        var inst = PoolService.RequestParticles(res, mainActor);
        if(inst!=null)
        {
            inst.Bind(mainActor.transform);
            inst.SetActive(true);

            //设置跟随到的角色的层级
            if (mainActor != null)
            {
                inst.SetLayer(mainActor.gameObject.layer);
            }

            QualityService.ResInstSpawned(inst);
        }
    }

    /// <summary>
    /// Places the role at the adjusted pos, turned dir degrees around the y axis, then lets the
    /// main actor play its birth at pos with that rotation.
    /// </summary>
    public void Born(Vector3 pos, float dir = 0f)
    {
        SetPosAndRot(pos, Quaternion.Euler(0f, dir, 0f));

        if (mainActor != null)
        {
            mainActor.Born(pos, rotation);
        }
    }

    public void BornSkill(string act, float actTime)
    {
        if (mainActor != null)
        {
            mainActor.BornSkill(act, actTime);
        }
    }

    /// <summary>
    /// The same career returns early. Otherwise the career goes to the main actor and each sub
    /// actor, and all equipment is dropped so AdjustAndUpdateEquips rebuilds it from the new
    /// career's defaults.
    /// </summary>
    public void ChangeCareer(ActorCareerDef value, bool imm = false)
    {
        if (careerDef == value)
        {
            return;
        }

        careerDef = value;
        mainActor.SetCareerDef(value);
        if (hasSubActor)
        {
            for (int i = 0, count = mSubActors.Count; i < count; ++i)
            {
                mSubActors[i].SetCareerDef(value);
            }
        }

        mEquips.ClearModel();
        AdjustAndUpdateEquips(imm);
    }

    public void ChangeSize(float rValue, float hValue)
    {
        radius = rValue;
        height = hValue;

        mainActor.UpdateActorView();
    }

    /// <summary>
    /// Makes each default equip position of the career hold a valid model: a missing one is created
    /// and filled with the default cfgId, an invalid one is reset and refilled, and a valid one,
    /// such as an item from the server, keeps its own cfgId. Each valid model is then initialised
    /// with the career and its default entry. Without a main actor or career nothing happens.
    /// </summary>
    void AdjustEquips()
    {
        if(mainActor == null || mainActor.careerDef == null)
        {
            return;
        }

        List<EquipModel> list = mainActor.careerDef.DefEquips;

        EquipModelCSVCfgLoader loader = CfgService.gEquipModelCSVCfgLoader;
        ActorCareerDef careerDef = mainActor.careerDef;
        for (int i = 0, count = list.Count; i < count; ++i)
        {
            EquipModel skel = list[i];
            int skelCfgId = skel.cfgId;

            EquipModel model = mEquips.GetModel(skel.equipPos);
            if (model == null)
            {
                model = mEquips.FindElseCreateModel(skel.equipPos, skelCfgId);
                loader.FillModel(model, skelCfgId);
            }
            else if (!model.valid)
            {
                model.ResetModel();
                loader.FillModel(model, skelCfgId);
            }

            if (model != null && model.valid)
            {
                model.InitModel(careerDef, skel);
            }
        }
    }

    void AdjustAndUpdateEquips(bool imm = false)
    {
        AdjustEquips();

        // Invalid models are left out, so they never reach the view.
        List<EquipModel> list = mEquips.FindAllModel(delegate (EquipModel x) { return x.valid; });

        viewMode = ViewMode.equipView;
        equipViews = list;
        // NotifyDatumChange comes last so listeners already see viewMode, equipViews and
        // updateViewImm set.
        updateViewImm = imm;

        NotifyDatumChange();
    }

    void AddEquip(bool isFashion, int part, int cid, int effectid)
    {
        // Fashion items fill from the second loader and normal equipment from the first; either
        // way the model at part is created or reused and filled with cid.
        EquipModelCSVCfgLoader loader = isFashion ? CfgService.gEquipModelCSVCfgLoader1 : CfgService.gEquipModelCSVCfgLoader;

        EquipModel model = mEquips.FindElseCreateModel(part, cid);
        loader.FillModel(model, cid);

        model.SetEquipMode(isFashion);
        model.SetLightId(effectid);
    }

    void AddEquip(GameSprotoType.equipt_item_visual item)
    {
        // is_fashion counts only when it is present and non-zero.
        bool isFashion = item.HasIs_fashion && item.is_fashion != 0L;
        int part = (int)item.part;
        int cid = (int)item.itemid;
        int effectid = (int)item.effect_id;

        AddEquip(isFashion, part, cid, effectid);
    }

    /// <summary>
    /// Without a main actor or career nothing changes. A null value or one without a list just
    /// refreshes the current equips; otherwise all equips are replaced by the server list, and
    /// career defaults fill the positions it leaves empty.
    /// </summary>
    public void ChangeEquips(GameSprotoType.equipment_visual value, bool imm = false)
    {
        if (mainActor == null || mainActor.careerDef == null)
        {
            return;
        }

        if (value == null || !value.HasList)
        {
            AdjustAndUpdateEquips(imm);
            return;
        }

        viewMode = ViewMode.equipView;

        mEquips.ClearModel();

        for (int i = 0, c = value.list.Count; i < c; ++i)
        {
            var item = value.list[i];
            AddEquip(item);
        }

        AdjustAndUpdateEquips(imm);
    }

    public void ChangeEquip(int equipPos, int cfgId, int effectId, bool imm = false)
    {
        AddEquip(false, equipPos, cfgId, effectId);
        AdjustAndUpdateEquips(imm);
    }

    /// <summary>
    /// cfgId serves as both arguments of SetService.FindElseCreateFashionModel.
    /// </summary>
    public void ChangeFashion(int cfgId, int effectId = 0, bool imm = false)
    {
        ChangeFashion(SetService.FindElseCreateFashionModel(cfgId, cfgId), effectId, imm);
    }

    /// <summary>
    /// A valid fashion takes its equip position. An invalid one hands the position back to the item
    /// equipped there through EquipmentService, or, when none is equipped, removes the model so
    /// AdjustEquips restores the career default if the career has one.
    /// </summary>
    public void ChangeFashion(FashionModel value, int effectId = 0, bool imm = false)
    {
        if (value == null)
            return;

        if (value.isValid)
        {
            AddEquip(true, value.equipPos, value.cfgId, effectId);
        }
        else
        {
            PlayerEquipmentModel equip = Singleton<EquipmentService>.instance.GetEquipedEquipByPartId(value.equipPos);
            if (equip != null)
            {
                AddEquip(false, value.equipPos, equip.cfgId, 0);
            }
            else
            {
                mEquips.RemoveModel(value.equipPos);
            }
        }

        AdjustAndUpdateEquips(imm);
    }

    public void SetLightEffect(int equipPos, int lightId)
    {
        EquipModel model = mEquips.FindModel(delegate (EquipModel x) { return x.equipPos == equipPos; });
        if (model != null)
        {
            model.SetLightId(lightId);
        }
    }

    /// <summary>
    /// Same lookup as SetLightEffect, but sets the light by view index instead of by light id.
    /// </summary>
    public void SetLightEffectByViewIndex(int equipPos, int lightViewIndex)
    {
        EquipModel model = mEquips.FindModel(delegate(EquipModel x) { return x.equipPos == equipPos; });
        if (model != null)
        {
            model.SetLightIndex(lightViewIndex);
        }
    }

    /// <summary>
    /// Redraws in the current view mode; with ViewMode.nil nothing happens.
    /// </summary>
    public void ReEquip(bool imm = false)
    {
        switch (viewMode)
        {
            case ViewMode.equipView:{
                    AdjustAndUpdateEquips(imm);
                }break;
            case ViewMode.singleView:{
                    NotifyDatumChange();
                }break;
        }
    }

    /// <summary>
    /// Skipped only when already in single view with the same prefab; a new prefab or a switch from
    /// equip view notifies listeners.
    /// </summary>
    public void ChangeSingleView(string prefab, bool imm = false)
    {
        if(viewMode == ViewMode.singleView && string.Equals(singleViewPrefab, prefab))
        {
            return;
        }

        viewMode = ViewMode.singleView;
        updateViewImm = imm;
        singleViewPrefab = prefab;

        NotifyDatumChange();
    }

    public void ChangeMountView(int mountId, int seatIdx, bool imm = false)
    {
        string prefab = CfgService.gPlayerMountModelCSVCfgLoader.Getprefab_pathById(mountId);
        ChangeMountView(prefab, seatIdx, imm);
    }

    /// <summary>
    /// Only the prefab is compared, so a change of seatIdx alone is ignored. After notifying, the
    /// main actor's performance skill is broken in strict mode, which breaks it even when it is not
    /// marked used.
    /// </summary>
    public void ChangeMountView(string prefab, int seatIdx, bool imm = false)
    {
        if (string.Equals(mountViewPrefab, prefab))
        {
            return;
        }

        mountViewPrefab = prefab;
        mountSeatIdx = seatIdx;
        updateViewImm = imm;

        NotifyDatumChange();

        BreakSkill(mainActor.performanceCfgId, true);
    }

    public void SetMainActor(ActorModel value)
    {
        mainActor = value;
    }

    /// <summary>
    /// Ignores null, the main actor and actors already listed. The list is created on first use,
    /// and each new sub actor is refreshed and given the main actor's career.
    /// </summary>
    public void AddSubActor(ActorModel value)
    {
        if (value == null)
            return;

        if (value == mainActor)
            return;

        if (mSubActors == null)
            mSubActors = new List<ActorModel>();

        if (mSubActors.Contains(value))
            return;

        mSubActors.Add(value);
        value.Refresh();

        if (mainActor != null)
        {
            value.SetCareerDef(mainActor.careerDef);
        }
    }

    public void RemoveSubActor(ActorModel value)
    {
        if (mSubActors == null)
            return;

        mSubActors.Remove(value);
    }

    /// <summary>
    /// Unlike RemoveSubActor, this removes each actor through ActorService and sets the list to
    /// null, so hasSubActor turns false and nextSubActorIdx returns 1.
    /// </summary>
    public void _ClearSubActor()
    {
        if (mSubActors == null)
            return;

        for (int i = 0, c = mSubActors.Count; i < c; ++i)
        {
            ActorModel actor = mSubActors[i];
            if (actor != null)
            {
                ActorService.RemoveActor(mSubActors[i].uid);
            }
        }
        mSubActors = null;
    }

#endregion

#region RolePerform

    /// <summary>
    /// Positions pass through ZoneService.Adjust3DPosition before reaching the transform.
    /// </summary>
    void SetPos(Vector3 pos)
    {
        mTrans.position = ZoneService.Adjust3DPosition(pos);
    }

    void SetPosAndRot(Vector3 pos, Quaternion rot)
    {
        mTrans.position = ZoneService.Adjust3DPosition(pos);
        mTrans.rotation = rot;
    }

    /// <summary>
    /// The facing uses only the horizontal part of dest minus src. When src and dest share x and z
    /// the rotation is kept, because LookRotation needs a non-zero direction.
    /// </summary>
    void SetPosAndRotBySrcAndDest(Vector3 src, Vector3 dest)
    {
        Vector3 dir = dest - src;
        dir.y = 0f;
        if (dir != Vector3.zero)
        {
            SetPosAndRot(dest, Quaternion.LookRotation(dir));
        }
        else
        {
            SetPos(dest);
        }
    }

    public void _SetPos(Vector3 pos)
    {
        SetPos(pos);
    }

    /// <summary>
    /// A stand whose src and dest differ is treated as a move to dest. Shift types go to Shift; the
    /// rest place the role at dest facing the travel direction and pass the adjusted position to
    /// the main actor.
    /// </summary>
    public void Move(Vector3 src, Vector3 dest, int performanceId, int moveType, float time)
    {
        BaseMoveCmd.MoveType mt = (BaseMoveCmd.MoveType)moveType;
        if (mt == BaseMoveCmd.MoveType.stand && src != dest)
        {
            mt = BaseMoveCmd.MoveType.to;
        }

        if (BaseMoveCmd.IsShift(mt))
        {
            Shift(performanceId, src, dest, time);
            return;
        }

        SetPosAndRotBySrcAndDest(src, dest);

        mainActor.Move(src, position, mt);
    }

    /// <summary>
    /// Replaces all skills with the ids idMin to idMax inclusive, e.g. 10 and 12 give 10, 11 and
    /// 12; looping skills get a sing time of 5 seconds.
    /// </summary>
    public void UpdateTestSkill(int idMin, int idMax)
    {
        skills.ClearModel();
        for (int i = idMin; i <= idMax; ++i)
        {
            SkillModel skill = SetService.FindElseCreateSkillModel(skills, i, i);
            if (!string.IsNullOrEmpty(skill.loopActName))
            {
                skill.singTime = 5.0f;
            }
        }

        skills.NotifyDataChange();
    }

    /// <summary>
    /// Only unlocked player skills are created or updated, between SaveBakeData and OnDataSaved; a
    /// null list still runs both calls.
    /// </summary>
    public void UpdateSkills(List<PlayerSkillModel> list)
    {
        skills.SaveBakeData();
        if(list != null)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                PlayerSkillModel pSkill = list[i];
                if (pSkill.isUnLock)
                {
                    SkillModel skill = SetService.FindElseCreateSkillModel(skills, pSkill.cfgId, pSkill.cfgId);
                    skill.SetPlayerSkill(pSkill);
                }
            }
        }
        skills.OnDataSaved();
    }

    public SkillModel GetSkill(int cid)
    {
        return skills.GetModel(cid);
    }

    public SkillModel FindElseCreateSkill(int cid)
    {
        return SetService.FindElseCreateSkillModel(skills, cid, cid);
    }

    public List<SkillModel> GetAllSkills()
    {
        return skills.GetAllModels();
    }

    /// <summary>
    /// Normal skills sorted by ascending groupIdx, e.g. groups 3, 1 and 2 come back as 1, 2, 3.
    /// </summary>
    public List<SkillModel> GetNormalSkils()
    {
        List<SkillModel> list = skills.FindAllModel(delegate (SkillModel x) { return x.isNormalSkill; });
        list.Sort(delegate (SkillModel lh, SkillModel rh)
        {
            return lh.groupIdx - rh.groupIdx;
        });

        return list;
    }
    public List<SkillModel> GetOtherSkill()
    {
        List<SkillModel> list = skills.FindAllModel(delegate(SkillModel x) { return !x.isNormalSkill; });

        return list;
    }

    /// <summary>
    /// Auto-cast, non-normal skills for the given relation, longest cdTime first, e.g. cooldowns 2,
    /// 8 and 5 come back as 8, 5, 2.
    /// </summary>
    public List<SkillModel> GetSkills(SkillSelectorModel.TargetRelation relation)
    {
        List<SkillModel> list = skills.FindAllModel(delegate (SkillModel x) { return x.autoCast && !x.isNormalSkill && x.extModel.targetRelation == relation; });
        if (list.Count > 1)
        {
            list.Sort(delegate (SkillModel lh, SkillModel rh)
            {
                return rh.cdTime.CompareTo(lh.cdTime);
            });
        }
        return list;
    }

    /// <summary>
    /// Position, facing and performBeginTime are updated even when the main actor is not really
    /// visible; only after that does it return, before any targets are resolved. Target positions
    /// are adjusted in place, so the caller's list changes too.
    /// </summary>
    public void UseSkill(
        Vector3 pos,
        float dir,
        int skillId,
        float beginTime,
        List<string> targetRoles,
        List<Vector3> targetPoses)
    {
        SetPosAndRot(pos, Quaternion.Euler(0f, dir, 0f));

        SkillModel skill = SetService.FindElseCreateSkillModel(skills, skillId, skillId);
        skill.performBeginTime = beginTime;

        if (!mainActor.reallyVisible)
        {
            return;
        }

        List<RoleModel> roles = RoleService.FindRole(targetRoles);
        if(targetPoses != null)
        {
            for (int i = 0, count = targetPoses.Count; i < count; ++i)
            {
                targetPoses[i] = ZoneService.Adjust3DPosition(targetPoses[i]);
            }
        }

        mainActor.UseSkill(skill, position, rotation, roles, targetPoses);
    }

    public void SkillSingOver(int skillId)
    {
        SkillModel skill = SetService.FindElseCreateSkillModel(skills, skillId, skillId);
        if (skill == null)
        {
            return;
        }

        skill.SingOver(null);
        mainActor.SkillSingOver(skill);
    }

    /// <summary>
    /// Without strict only a skill marked used is broken; strict breaks it either way.
    /// </summary>
    public void BreakSkill(int skillId, bool strict = false)
    {
        SkillModel skill = SetService.FindElseCreateSkillModel(skills, skillId, skillId);
        if (skill == null)
        {
            return;
        }

        if (!strict && !skill.isUsed)
        {
            return;
        }

        skill.Breaked();
        mainActor.BreakSkill(skill);
    }

    public void Shift(int performanceId, Vector3 src, Vector3 dest, float time)
    {
        SetPosAndRotBySrcAndDest(src, dest);
        mainActor.Shift(performanceId, dest, time);
    }

    /// <summary>
    /// Each command with a target makes that target record this role and the command as its last
    /// attacker, before the main actor plays the attack.
    /// </summary>
    public void Attack(List<AttackedCmd> result)
    {
        for(int i = 0, c = result.Count; i < c; ++i)
        {
            var cmd = result[i];
            if (cmd.target != null)
            {
                cmd.target._lastAttacker = this;
                cmd.target._lastAttackedCmd = cmd;
            }
        }

        mainActor.Attack(result);
    }

    public void _Attacked(AttackedCmd cmd)
    {
        mainActor._Attacked(cmd);
    }

    /// <summary>
    /// The buff model is created or reused by id and reaches the main actor only when one exists.
    /// </summary>
    public void AddBuff(RoleModel sender, int buffId, float beginTime)
    {
        BuffModel buff = SetService.FindElseCreateBuffModel(buffs, buffId, buffId);
        if (buff != null)
        {
            buff.performBeginTime = beginTime;
        }
        
        if (mainActor != null)
        {
            mainActor.AddBuff(sender, buff);
        }
    }

    /// <summary>
    /// Unknown buff ids are ignored; a known buff is taken off the main actor before its model is
    /// dropped.
    /// </summary>
    public void RemoveBuff(int buffId)
    {
        BuffModel model = buffs.GetModel(buffId);
        if (model != null)
        {
            mainActor.RemoveBuff(model);
            buffs.RemoveModel(buffId);
        }
    }

    /// <summary>
    /// The actor drops each buff only when mainActor exists, but the buff set is always emptied.
    /// </summary>
    public void ClearBuff()
    {
        if (mainActor != null)
        {
            List<BuffModel> list = buffs.GetAllModels();
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                mainActor.RemoveBuff(list[i]);
            }
        }

        buffs.ClearModel();
    }

    /// <summary>
    /// Drops all skill and buff models without telling the main actor, unlike ClearBuff.
    /// </summary>
    public void _ClearPerformState()
    {
        skills.ClearModel();
        buffs.ClearModel();
    }

    /// <summary>
    /// Keeps every skill and buff model but marks each one as not performing.
    /// </summary>
    public void _ResetPerformState()
    {
        var allBuffs = buffs.GetAllModels();
        for(int i = 0, c = allBuffs.Count; i < c; ++i)
        {
            BuffModel buff = allBuffs[i];
            if (buff != null)
            {
                buff.SetPerforming(false);
            }
        }
        var allSkills = skills.GetAllModels();
        for(int i = 0, c = allSkills.Count; i < c; ++i)
        {
            SkillModel skill = allSkills[i];
            if (skill != null)
            {
                skill.SetPerforming(false);
            }
        }
    }

#endregion

#region RoleSort
    /// <summary>
    /// Dead roles get -1 and the sender itself 0. Any other role takes its distance to the sender
    /// times 10, raised to at least 0.01, then times 10 again and truncated, e.g. 1.5 units gives
    /// 150 and a distance of 0 gives 0.
    /// </summary>
    public void UpdateSortWeight(RoleModel sender, Vector3 originPos, float maxDis)
    {
        if (isDeaded)
        {
            sortWeight = -1;
            return;
        }

        float dis = -1f;

        if (sender != this)
        {
            dis = mainActor.Distance(sender.mainActor) * 10f;
            dis = dis < 0.01f ? 0.01f : dis;
        }
        else
        {
            dis = 0f;
        }

        sortWeight = (long)(dis * 10f);
    }
#endregion

#region RoleAttackable

    /// <summary>
    /// Resets to the same -1000 that DoResetModel uses.
    /// </summary>
    public void _ClearTabTime()
    {
        _lastTabTime = -1000f;
    }

#endregion
}
