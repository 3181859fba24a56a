/*
 * Keeps the client's pet state in step with the game server and holds the pet and product data
 * types around it. PetService is a singleton. In Awake it creates its model sets and subscribes to
 * server pushes for pet death, revival, exp, pet data, pet add/update/delete and formation
 * changes, and OnDestroy removes the same handlers. Server data enters through InitPetData and
 * UpdatePet into mPetModelSet. UpdateFightingPet and UpdateSubititutePet keep the static uid and
 * model fields matched to the flags on each model, and most changes end by recomputing
 * topScoreNoFightPet. ProductService rebuilds the shop product list from pushes and starts SDK
 * payments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GameSprotoType;
using GameS2CSprotoType;
using UnityEngine;

/// <summary>
/// Orders equipment models by TotalScore in ascending order.
/// </summary>
public class PlayerEquipmentScoreSort : IComparer<PlayerEquipmentModel>
{
    /// <summary>
    /// With scores 10 and 20 this returns a negative value, so List.Sort puts the lowest score
    /// first.
    /// </summary>
    public int Compare(PlayerEquipmentModel l, PlayerEquipmentModel r)
    {
        return l.TotalScore.CompareTo(r.TotalScore);
    }
}

/// <summary>
/// Nearly all state is static, so other code reads it without going through the instance; only
/// Awake, Start and the push handlers need the singleton object itself.
/// </summary>
public class PetService : Singleton<PetService>, IServiceUpdatedCfg
{
    public static List<PetBar> petBarList = new List<PetBar>();
    /// <summary>
    /// Entry ids of item rows whose sub-type is LevelUp; rebuilt without duplicates each time
    /// config is loaded.
    /// </summary>
    public static List<int> PetLvUpItemIds = new List<int>();
    /// <summary>
    /// Cached result of GetTopScoreNoFightPet, recomputed after pet updates, deletions and fighting
    /// or substitute changes; null when no pet qualifies.
    /// </summary>
    public static PlayerPetModel topScoreNoFightPet;
    /// <summary>
    /// Replaced with a new list rather than cleared, so code still holding the old list keeps its
    /// old contents.
    /// </summary>
    public static List<AttrInfo> formationAttrs = new List<AttrInfo>();

    #region service
    
    #region PetModel
    public static PetMapModelSet mPetMapModelSet { get { return SetService.gPetMapModelSet; } }
    /// <summary>
    /// FightingPetUid and FightingPet are written together in UpdateFightingPet; FightingPet can be
    /// null while the uid is set if no model with that uid exists yet.
    /// </summary>
    public static string FightingPetUid { get; private set; }
    public static PlayerPetModel FightingPet { get; private set; }
    public static string SubititutePetUid { get; private set; }
    public static PlayerPetModel SubititutePet { get; private set; }
    public static int PetBarCount { get; private set; }
    /// <summary>
    /// Returns 0 when there is no fighting pet.
    /// </summary>
    public static int fightingPetScore { get { return FightingPet != null ? FightingPet.PetTotalScore : 0; } }
    public static long formationScore { get; private set; }

    /// <summary>
    /// Null until Awake runs, which is why NotifyPetSetChange checks it.
    /// </summary>
    public static PlayerPetModelSet mPetModelSet;
    /// <summary>
    /// Filled by onUpdatedCfgLoaded with one model per learnable pet skill row.
    /// </summary>
    private static PlayerSkillModelSet mPetLearnSkillSet;
    public static System.Action PetBarCountChangeEvt;
    public static System.Action PetLearnSkillSucceedEvt;
    public static System.Action OnFightingPetChangeEvts;
    public static System.Action OnSubititutePetChangeEvts;

    /// <summary>
    /// Creates both model sets as children of this object and subscribes the instance handlers;
    /// each subscription here is mirrored in OnDestroy so pushes stop reaching a destroyed object.
    /// </summary>
    void Awake()
    {
        GameObject go = GoHelper.CreateGameObject(transform, "PlayerPetModelSet");
        mPetModelSet = go.AddComponent<PlayerPetModelSet>();
        
        go = GoHelper.CreateGameObject(transform, "PlayerSkillModelSet");
        mPetLearnSkillSet = go.AddComponent<PlayerSkillModelSet>();

        EventService.GSPushEvents.OnPetDead += OnPetDeadEvt;
        EventService.GSPushEvents.OnPetRelive += OnPetReliveEvt;

        EventService.GSPushEvents.OnUpdatePetExp += OnUpdatePetExp;

        EventService.GSPushEvents.OnUpdatePetData += OnUpdatePetData;
        EventService.GSPushEvents.OnUpdatePet += OnUpdatePet;
        EventService.GSPushEvents.OnDeletePet += OnDeletePet;


        EventService.GSPushEvents.OnUpdateFormationEye += OnUpdatePetFormationEyeData;
        EventService.GSPushEvents.OnUpdatePetFormation += OnupdatePetFormationData;
    }

    /// <summary>
    /// Runs after Awake, so mPetModelSet already exists. Each set is switched to uid-keyed models
    /// and given its prefab, and a null set is skipped so the others still get configured. Both the
    /// local pet set and SetService.gPlayerPetModelSet receive the "SystemPrefab/Pet" prefab.
    /// </summary>
    void Start()
    {
        if (mPetModelSet != null)
        {
            mPetModelSet.UseUidInitor();
			mPetModelSet.modelPrefab = ResourcesService.Load("SystemPrefab/Pet", null);
        }

        if (SetService.gPlayerPetModelSet != null)
        {
            SetService.gPlayerPetModelSet.UseUidInitor();
			SetService.gPlayerPetModelSet.modelPrefab = ResourcesService.Load("SystemPrefab/Pet", null);
        }

        if (mPetMapModelSet != null)
        {
            mPetMapModelSet.UseUidInitor();
			mPetMapModelSet.modelPrefab = ResourcesService.Load("SystemPrefab/PetMap", null);
        }

        if (mPetLearnSkillSet != null)
        {
            mPetLearnSkillSet.UseUidInitor();
            mPetLearnSkillSet.modelPrefab = ResourcesService.Load("SystemPrefab/PetSkill", null);
        }
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnPetDead -= OnPetDeadEvt;
        EventService.GSPushEvents.OnPetRelive -= OnPetReliveEvt;

        EventService.GSPushEvents.OnUpdatePetExp -= OnUpdatePetExp;

        EventService.GSPushEvents.OnUpdatePetData -= OnUpdatePetData;
        EventService.GSPushEvents.OnUpdatePet -= OnUpdatePet;
        EventService.GSPushEvents.OnDeletePet -= OnDeletePet;


        EventService.GSPushEvents.OnUpdateFormationEye -= OnUpdatePetFormationEyeData;
        EventService.GSPushEvents.OnUpdatePetFormation -= OnupdatePetFormationData;
    }

    /// <summary>
    /// Rebuilds PetLvUpItemIds, fills the pet map models, then registers a learnable skill model
    /// for each pet-type skill row with a non-empty learn-consume string. FindAllItemByHeaderIndex
    /// returns row indices, and FindEntryId turns each one into the config id that is stored.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        PetLvUpItemIds.Clear();
        PlayerItemModelCSVCfgLoader cfgLoader = CfgService.gPlayerItemModelCSVCfgLoader;
        List<int> rowIdList = cfgLoader.sheet.FindAllItemByHeaderIndex<int>(cfgLoader.m_sub_type_Idx, (int)ItemSubType.ItemSubType_LevelUp);
        for (int i = 0; i < rowIdList.Count; i++)
        {
            int id = cfgLoader.sheet.FindEntryId(rowIdList[i]);
            // Two rows can resolve to the same entry id, so the Contains check keeps each id once.
            if (!PetLvUpItemIds.Contains(id)) PetLvUpItemIds.Add(id);
        }

        SetService.FillAllPetMapModel(mPetMapModelSet);

        PlayerSkillModelCSVCfgLoader skillCfgLoader = CfgService.gPlayerSkillModelCSVCfgLoader;
        rowIdList.Clear();
        rowIdList = skillCfgLoader.FindAllItemByHeaderIndex<int>(skillCfgLoader.m_skill_type_Idx, (int)ProtoTable.SkillTable.eSkillType.SKILL_PET);
        for (int i = 0; i < rowIdList.Count; i++)
        {
            string learnStr = skillCfgLoader.GetlearnConsumeStrByIndex(rowIdList[i]);
            // Pet skills with no learn cost are not offered for learning.
            if (string.IsNullOrEmpty(learnStr)) continue;

            int id = skillCfgLoader.sheet.FindEntryId(rowIdList[i]);
            // The config id serves as both the model key and its config id.
            SetService.FindElseCreatePlayerSkillModel(mPetLearnSkillSet, id, id);
        }
    }

    /// <summary>
    /// Resets the selection and formation state. The pet models themselves and PetBarCount are not
    /// cleared here.
    /// </summary>
    void onReturnToLogin()
    {
        topScoreNoFightPet = null;
        FightingPetUid = null;
        SubititutePetUid = null;
        FightingPet = null;
        SubititutePet = null;
        petBarList.Clear();
        formationScore = 0;
        // Assigned a fresh list for the same reason given at the field: old references keep their
        // data.
        formationAttrs = new List<AttrInfo>();
    }

    void onEnterGame(bool isReconnected)
    {
        // Requests formation data whether or not this is a reconnect.
        Singleton<PetService>.instance.GetPetFormationData();
    }

    /// <summary>
    /// Sends an unlock request. When errno is 0 it stores the new slot count (which raises
    /// PetBarCountChangeEvt only if the count changed), shows hint 240107 and invokes evt. On any
    /// other errno nothing changes and evt is not called.
    /// </summary>
    internal static void UnlockPetBox(Action evt)
    {
        GameFacade.QuestUnlockPetBox(new RequestResponseHandler((Sproto.SprotoTypeBase rsp) =>
        {
            global::GameSprotoType.game_c2s_unlock_package_cell.response rep = (global::GameSprotoType.game_c2s_unlock_package_cell.response)rsp;
            if (rep.errno == 0)
            {
                SetElseUpdatePetBarNum((int)rep.unlock_package_count);
                UIDefWinService.ShowPopHintByTextId(240107);
                if (evt != null) evt();
            }
        }));
    }

    /// <summary>
    /// 星级属性定义
    /// </summary>
    public static PetAptitudeDef GetAptitudeDefById(int id)
    {
        // The id is passed both as the lookup key and as the config id.
        PetAptitudeDef def = SetService.FindElseCreatePetAptitudeDef(id, id);
        return def;
    }

    #region 宠物模块
    /// <summary>
    /// 根据UID查找宠物数据对象，若没有，则创建宠物数据对象
    /// </summary>
    public static PlayerPetModel FindElseCreatePetModel(string uid, int cfgId)
    {
        // Delegates to SetService, which looks the model up by uid in mPetModelSet and uses cfgId
        // when it has to create one.
        PlayerPetModel petModel = SetService.FindElseCreatePlayerPetModel(mPetModelSet, uid, cfgId);
        return petModel;
    }

    /// <summary>
    /// 通过宠物UID获取宠物模块
    /// </summary>
    public static PlayerPetModel GetPetModelByUid(string uid)
    {
        // Empty or null uids return null without touching the set, so PetBar.isExistPet is false
        // for an empty slot.
        if (string.IsNullOrEmpty(uid)) return null;
        return mPetModelSet.GetModel(uid);
    }

    /// <summary>
    /// 是否有宠物
    /// </summary>
    public static bool isExistPet()
    {
        return mPetModelSet.count > 0;
    }

    /// <summary>
    /// 获取出战宠物
    /// </summary>
    /// <returns></returns>
    public static PlayerPetModel GetFightPet()
    {
        // Scans every model for the isFighting flag instead of reading FightingPet; the two agree
        // once UpdateFightingPet has run.
        return mPetModelSet.FindModel(delegate(PlayerPetModel x) { return x.isFighting; });
    }

    /// <summary>
    /// 获取替补
    /// </summary>
    /// <returns></returns>
    public static PlayerPetModel GetSubstitutePet()
    {
        // Same scan as GetFightPet, using the isSubstitute flag.
        return mPetModelSet.FindModel(delegate(PlayerPetModel x) { return x.isSubstitute; });
    }

    /// <summary>
    /// 自动休息用的，筛选出基础分数最高，且未出战，未替补，且没死的宠物
    /// </summary>
    public static PlayerPetModel GetTopScoreNoFightPet()
    {
        // Reset first so a stale candidate never survives a call that finds none.
        topScoreNoFightPet = null;
        List<PlayerPetModel> petList = mPetModelSet.GetAllModels();
        // Sort order: fighting pets first, then substitutes, then higher PetTotalScore, higher
        // quality and lower cfgId.
        petList.Sort(delegate(PlayerPetModel l, PlayerPetModel r)
        {
            // Negating a bool CompareTo puts true before false.
            int result = -l.isFighting.CompareTo(r.isFighting);
            if (result == 0)
            {
                result = -l.isSubstitute.CompareTo(r.isSubstitute);
                if (result == 0)
                {
                    result = -l.PetTotalScore.CompareTo(r.PetTotalScore);
                    if (result == 0)
                    {
                        result = -l.quality.CompareTo(r.quality);
                        if (result == 0)
                        {
                            result = l.cfgId.CompareTo(r.cfgId);
                        }
                    }
                }
            }
            return result;
        });

        if (petList != null && petList.Count > 0)
        {
            // A pet is taken only while there is no fighting pet or no substitute; with both slots
            // filled the result stays null. Example: A is fighting, there is no substitute, and B
            // (500) and C (700) are alive and free. The order is A, C, B, and because
            // GetSubstitutePet() is null the first alive, free pet is picked: C, unless A itself
            // is free.
            for (int i = 0; i < petList.Count; i++)
            {
                if (GetFightPet() == null && !petList[i].isDead && petList[i].isFree)
                {
                    topScoreNoFightPet = petList[i];
                    break;
                }
                if (GetSubstitutePet() == null && !petList[i].isDead && petList[i].isFree)
                {
                    topScoreNoFightPet = petList[i];
                    break;
                }
            }
        }

        return topScoreNoFightPet;
    }
    #endregion

    #region 宠物经验表
    /// <summary>
    /// 查找存在的宠物等级配置
    /// </summary>
    public static PlayerPetExpCfg PlayerPetExpCfg(int lv)
    {
        // The level is used as both key and config id.
        PlayerPetExpCfg cfg = SetService.FindElseCreatePlayerPetExpCfg(lv, lv);
        return cfg;
    }
    #endregion

    #endregion

    #endregion

    #region Pet

    /// <summary>
    /// Applies a full pet snapshot: slot count first, then every pet, then the fighting and
    /// substitute selections. The selections must come after the pets are filled, because
    /// UpdateFightingPet looks the model up by uid and would otherwise store a null FightingPet.
    /// </summary>
    public void InitPetData(petdata data)
    {
        if (data == null) return;

        SetElseUpdatePetBarNum((int)data.unlock_box_count);

        if (data.HasPet_list)
        {
            // The pet updates are wrapped between SaveBakeData and OnDataSaved on the set.
            mPetModelSet.SaveBakeData();
            for (int i = 0; i < data.pet_list.Count; i++)
            {
                UpdatePet(data.pet_list[i]);
            }
            mPetModelSet.OnDataSaved();

            // Formation sets are notified only when a pet list arrived.
            SetService.gPetFormationEyeModelSet.NotifyDataChange();
            SetService.gPetFormationModelSet.NotifyDataChange();
        }
        UpdateFightingPet(data.fighting_pet_guid);
        UpdateSubititutePet(data.second_pet_guid);
    }

    void OnDeletePet(game_s2c_delete_pet.request obj)
    {
        // Pushes without a pet guid are ignored.
        if(obj.HasPet_guid){
			DeletePet(obj.pet_guid);
        }
    }

    void OnUpdatePet(game_s2c_update_pet.request obj)
    {
        if(obj.HasPet){
            // Must be checked before UpdatePet, because UpdatePet creates the model; reversing the
            // order would make every pet look existing and the new-pet hint would never show.
            bool isNewPet = mPetModelSet.GetModel(obj.pet.guid) == null;
            PlayerPetModel petModel = UpdatePet(obj.pet);
            if (isNewPet){
                // Shows hint 240132 with the pet's name formatted by quality.
                UIDefWinService.ShowPopHintByTextId(240132, new List<object>(){UtilityService.Fmt.ItemNameByQuality(petModel)});
            }
            
            NotifyPetSetChange();
        }
    }

    /// <summary>
    /// Partial push: refreshes the slot count and both selections without touching the pet list.
    /// </summary>
    void OnUpdatePetData(game_s2c_update_pet_data.request obj)
    {
        SetElseUpdatePetBarNum((int)obj.unlock_box_count);
        UpdateFightingPet(obj.fighting_pet_guid);
        UpdateSubititutePet(obj.second_pet_guid);
    }

    /// <summary>
    /// Raises the event only on a real change: setting 3 when the count is already 3 does nothing.
    /// </summary>
    private static void SetElseUpdatePetBarNum(int count)
    {
        if (count != PetBarCount)
        {
            PetBarCount = count;
            if (PetBarCountChangeEvt != null) PetBarCountChangeEvt();
        }
    }

    public static void NotifyPetSkillListChange()
    {
        if (PetLearnSkillSucceedEvt != null) PetLearnSkillSucceedEvt();
    }

    /// <summary>
    /// Finds or creates the model by guid and fills it from the server data. An empty guid returns
    /// null without touching the set or recomputing the candidate.
    /// </summary>
    public static PlayerPetModel UpdatePet(pet_info data)
    {
        PlayerPetModel pet = null;
        if (!string.IsNullOrEmpty(data.guid))
        {
            pet = FindElseCreatePetModel(data.guid, (int)data.itemid);
            if (pet != null)
            {
                pet.FillServerData(data);
            }
            // Recomputed for each pet, because score or death changes can alter the best resting
            // pet.
            GetTopScoreNoFightPet();
        }
        return pet;
    }

    /// <summary>
    /// Moves the fighting flag from the pet with the stored uid to the pet with the new uid. A
    /// repeated uid returns at once. An empty uid clears the fighting pet. Example: switching from
    /// "A" to "B" sets A.isFighting false and B.isFighting true, then FightingPet = B.
    /// </summary>
    public static void UpdateFightingPet(string _fightingPetUid)
    {
        if (_fightingPetUid.Equals(FightingPetUid)) return;

        // Cleared first so a new uid with no model leaves FightingPet null instead of keeping the
        // old pet.
        FightingPet = null;

        //之前的宠物置false
        if (!string.IsNullOrEmpty(FightingPetUid))
        {
            PlayerPetModel fightPetModel = mPetModelSet.GetModel(FightingPetUid);
            if (fightPetModel != null)
            {
                fightPetModel.isFighting = false;
                fightPetModel.NotifyDatumChange();
                // Marks the skill set dirty because skill data depends on the fighting state.
                fightPetModel.petSkillSet.SetDirty();
            }
        }

        //现在的宠物置true
        if (!string.IsNullOrEmpty(_fightingPetUid))
        {
            PlayerPetModel fightPetModel = mPetModelSet.GetModel(_fightingPetUid);
            if (fightPetModel != null)
            {
                fightPetModel.isFighting = true;
                fightPetModel.NotifyDatumChange();
                fightPetModel.petSkillSet.SetDirty();
            }
            // Stored even when null, so FightingPet always matches the current uid's lookup.
            FightingPet = fightPetModel;
        }

        FightingPetUid = _fightingPetUid;//现在的宠物UID标记

        //派发出战宠物改变的事件
        if (OnFightingPetChangeEvts != null) OnFightingPetChangeEvts();

        // Runs last so the sort sees the new isFighting flags.
        GetTopScoreNoFightPet();//刷新无出战替补的最高分宠物
    }

    /// <summary>
    /// Mirrors UpdateFightingPet for the substitute slot, using isSubstitute and
    /// OnSubititutePetChangeEvts.
    /// </summary>
    public static void UpdateSubititutePet(string petUid)
    {
        if (petUid.Equals(SubititutePetUid)) return;

        // Cleared first so an unknown new uid leaves SubititutePet null.
        SubititutePet = null;

        //之前的宠物置false
        if (!string.IsNullOrEmpty(SubititutePetUid))
        {
            PlayerPetModel subPetModel = mPetModelSet.GetModel(SubititutePetUid);
            if (subPetModel != null)
            {
                subPetModel.isSubstitute = false;
                subPetModel.NotifyDatumChange();
                subPetModel.petSkillSet.SetDirty();
            }
        }

        //现在的宠物置true
        if (!string.IsNullOrEmpty(petUid))
        {
            PlayerPetModel subPetModel = mPetModelSet.GetModel(petUid);
            if (subPetModel != null)
            {
                subPetModel.isSubstitute = true;
                subPetModel.NotifyDatumChange();
                subPetModel.petSkillSet.SetDirty();
            }
            SubititutePet = subPetModel;
        }

        SubititutePetUid = petUid;//现在的宠物UID标记

        if (OnSubititutePetChangeEvts != null) OnSubititutePetChangeEvts();//派发替补宠物改变的事件

        GetTopScoreNoFightPet();//刷新无出战替补的最高分宠物
    }

    /// <summary>
    /// Removes the model, recomputes the resting candidate and notifies the pet and formation sets.
    /// FightingPetUid and SubititutePetUid are left as they are here.
    /// </summary>
    public static void DeletePet(string uid)
    {
        if (string.IsNullOrEmpty(uid)) return;

        // Concatenating with "" yields the same string, since uid is already non-empty.
        mPetModelSet.RemoveModel("" + uid);
        
        GetTopScoreNoFightPet();

        mPetModelSet.NotifyDataChange();
        SetService.gPetFormationEyeModelSet.SetDirty();
        SetService.gPetFormationModelSet.NotifyDataChange();
    }

    /// <summary>
    /// A death push for a uid not in the set is ignored.
    /// </summary>
    private void OnPetDeadEvt(game_s2c_pet_dead.request request)
    {
        if (request == null) return;

        PlayerPetModel petModel = GetPetModelByUid(request.pet_guid);
        if (petModel != null)
        {
            petModel.SetDeadData(request);
            petModel.NotifyDatumChange();
        }
    }

    /// <summary>
    /// Sets no fields itself; it only raises a change notification on the known model.
    /// </summary>
    private void OnPetReliveEvt(game_s2c_pet_relive.request request)
    {
        if (request == null) return;

        PlayerPetModel petModel = GetPetModelByUid(request.pet_guid);
        if (petModel != null)
        {
            petModel.NotifyDatumChange();
        }
    }

    private void OnUpdatePetExp(game_s2c_update_pet_exp.request request)
    {
        if (request == null) return;

        // The lookup key comes from the request's role_uid field.
        PlayerPetModel petModel = GetPetModelByUid(request.role_uid);
        if (petModel != null)
        {
            petModel.SetPetExpData(request);
            petModel.NotifyDatumChange();
        }
        // The set is marked dirty even when no model matched.
        mPetModelSet.SetDirty();
    }

    #endregion

    #region PetFormation
    /// <summary>
    /// Requests formation data. When errno is 0 it replaces the score and attributes and fills eye
    /// models by eye_id, creating any that are missing. Eye and formation notifications fire only
    /// when the response carries an eye list. A nonzero errno leaves all state unchanged.
    /// </summary>
    public void GetPetFormationData()
    {
        GameFacade.QuestPetFormation(new RequestResponseHandler((Sproto.SprotoTypeBase rsp) =>
        {
            global::GameSprotoType.game_c2s_get_pet_formation_data.response response = (global::GameSprotoType.game_c2s_get_pet_formation_data.response)rsp;
            if (response.errno.Equals(0))
            {
                formationScore = response.formation_score;
                formationAttrs = new List<AttrInfo>();
                for (int i = 0; i < response.formation_attr_list.Count; i++)
                {
                    AttrInfo attr = new AttrInfo();
                    attr.attrId = (int)response.formation_attr_list[i].attr_type;
                    attr.CalcuAttrValue = (int)response.formation_attr_list[i].attr_value;
                    formationAttrs.Add(attr);
                }

                if (response.HasFormation_eye_list)
                {
                    for (int i = 0; i < response.formation_eye_list.Count; i++)
                    {
                        int index = (int)response.formation_eye_list[i].eye_id;
                        PetFormationEyeModel petFormationEyeModel = SetService.FindElseCreatePetFormationEyeModel(index, index);
                        if (petFormationEyeModel != null)
                        {
                            petFormationEyeModel.SetDataByNet(response.formation_eye_list[i]);

                        }
                    }
                    SetService.gPetFormationEyeModelSet.NotifyDataChange();
                    SetService.gPetFormationModelSet.NotifyDataChange();
                }
            }
            }));
    }

    /// <summary>
    /// Updates only eye models that already exist; an unknown eye_id is ignored, whereas
    /// GetPetFormationData creates missing eyes.
    /// </summary>
    void OnUpdatePetFormationEyeData(game_s2c_update_formation_eye.request data)
    {
        if (data != null)
        {
            PetFormationEyeModel petFormationEyeModel = SetService.gPetFormationEyeModelSet.GetModel((int)data.formation_eye.eye_id);
            if (petFormationEyeModel != null)
            {
                petFormationEyeModel.SetDataByNet(data.formation_eye);
                SetService.gPetFormationEyeModelSet.NotifyDataChange();
                SetService.gPetFormationModelSet.NotifyDataChange();
            }
        }
    }

    /// <summary>
    /// Replaces score and attributes from a push and notifies only the formation set, leaving eye
    /// models untouched.
    /// </summary>
    void OnupdatePetFormationData(game_s2c_update_pet_formation.request data)
    {
        if (data != null)
        {
            formationScore = data.formation_score;
            formationAttrs = new List<AttrInfo>();
            for (int i = 0; i < data.formation_attr_list.Count; i++)
            {
                AttrInfo attr = new AttrInfo();
                attr.attrId = (int)data.formation_attr_list[i].attr_type;
                attr.CalcuAttrValue = (int)data.formation_attr_list[i].attr_value;
                formationAttrs.Add(attr);
            }
            SetService.gPetFormationModelSet.NotifyDataChange();
        }
    }

    #endregion

    #region Pet  Resource
    #region PetMap
    public static List<PetMapModel> GetAllNoMutatePetMapModels()
    {
        // Returns every pet map whose isMutate is false.
        return mPetMapModelSet.FindAllModel(delegate(PetMapModel x) { return !x.isMutate; });
    }

    public static PetMapModel GetPetMapById(int id)
    {
        return mPetMapModelSet.GetModel(id);
    }

    /// <summary>
    /// Id 0 returns null. Otherwise it returns the first map whose mutatueId equals id; that map's
    /// own isMutate flag is not checked.
    /// </summary>
    public static PetMapModel GetNoMutatePetMapByMutateId(int id)
    {
        if (id.Equals(0)) return null;
        return mPetMapModelSet.FindModel(delegate(PetMapModel x) { return x.mutatueId.Equals(id); });
    }
    #endregion

    #region PetAptitude
    /// <summary>
    /// Parses ';'-separated segments of "lower:upper". Each segment with at least two numbers
    /// becomes an aptitude whose id is its position plus one, and extra numbers are ignored.
    /// Example: "10:20;30:50" gives id 1 (10 to 20, interval 10) and id 2 (30 to 50, interval 20).
    /// Empty or null input returns an empty list.
    /// </summary>
    public static List<PetAptitude> ParseAptitude(string parseStr)
    {
        List<PetAptitude> aptitudeList = new List<PetAptitude>();
        if (string.IsNullOrEmpty(parseStr)) return aptitudeList;

        List<string> tmpParseValList = MathHelper.ParseStringList(parseStr, ';');
        if (tmpParseValList != null && tmpParseValList.Count > 0)
        {
            for (int i = 0; i < tmpParseValList.Count; i++)
            {
                if (string.IsNullOrEmpty(tmpParseValList[i])) continue;

                List<int> parseNumList = MathHelper.ParseNumList(tmpParseValList[i], ':');
                if (parseNumList != null && parseNumList.Count >= 2)
                {
                    // The id comes from the segment's position, so a skipped segment leaves a gap
                    // in the ids; the constructor also looks up the definition for that id.
                    PetAptitude aptitude = new PetAptitude(i + 1);
                    aptitude.lowerLimit = parseNumList[0];
                    aptitude.upperLimit = parseNumList[1];
                    aptitude.minAndMaxInterval = aptitude.upperLimit - aptitude.lowerLimit;
                    aptitudeList.Add(aptitude);
                }
            }
        }
        return aptitudeList;
    }
    #endregion

    #region PetSkill
    public static List<PlayerSkillModel> GetAllLearnSkill()
    {
        return mPetLearnSkillSet.GetAllModels();
    }
    #endregion

    #region 3D Scene
    /// <summary>
    /// Thin pass-through to PreviewNewService.
    /// </summary>
    public static PreviewNewModel GetPetScenePreview(int previewId, int petObjCfgId, UIBasicSprite target, Transform parent)
    {
        return PreviewNewService.CreatePetPreviewScene(previewId, petObjCfgId, target, parent);
    }
    #endregion

    #endregion

    /// <summary>
    /// Does nothing before Awake has created mPetModelSet; otherwise notifies the pet set and marks
    /// the formation eye set dirty.
    /// </summary>
    public static void NotifyPetSetChange()
    {
        if (mPetModelSet != null)
        {
            mPetModelSet.NotifyDataChange();
            SetService.gPetFormationEyeModelSet.SetDirty();
        }
    }

    /// <summary>
    /// 清理无效监听
    /// </summary>
    public static void ClearUnvalidRef()
    {
        PetBarCountChangeEvt = DelegateHelper.ClearNullTarget(PetBarCountChangeEvt) as System.Action;
        OnFightingPetChangeEvts = DelegateHelper.ClearNullTarget(OnFightingPetChangeEvts) as System.Action;
        OnSubititutePetChangeEvts = DelegateHelper.ClearNullTarget(OnSubititutePetChangeEvts) as System.Action;
        PetLearnSkillSucceedEvt = DelegateHelper.ClearNullTarget(PetLearnSkillSucceedEvt) as Action;
    }
}

/// <summary>
/// One pet slot: its index, unlock state and the uid of the pet placed in it.
/// </summary>
public class PetBar : LiteModelBase
{
    public int idx;
    public bool isUnlock;
    public string petUid;

    public PetBar() { }


    /// <summary>
    /// 栏位上是否有宠物
    /// </summary>
    public bool isExistPet
    {
        // Looked up on every read, so it is false for an empty uid or a uid no longer in the pet
        // set.
        get
        {
            return PetService.GetPetModelByUid(petUid) != null;
        }
    }

    #region Net
    public void SetPetBar(pet_item data)
    {
        // The server sends the unlock state as an integer, which is converted to bool.
        isUnlock = MathHelper.SwitchIntToBool((int)data.is_unlock);
        petUid = data.pet_guid;
    }
    #endregion
}

/// <summary>
/// One aptitude of a pet: its allowed range from config plus the current, culture and wash values
/// from the server. Example: lowerLimit 20, upperLimit 40, curValue 25 and cultureValue 3 give
/// CalcCurReduceMinLimit 5, CalcCurAndCulture 28 and CalcUpperLimitAndCulture 43.
/// </summary>
public class PetAptitude : LiteModelBase
{
    public int aptitudeId;
    public int lowerLimit;
    public int upperLimit;
    public int minAndMaxInterval;

    public int cultureAdded; //辈出次数对应增加的悟性
    public int cultureUpperLimit;//悟性总加成上限

    public PetAptitude(int id)
    {
        aptitudeId = id;
        // The definition is fetched once, at construction.
        def = PetService.GetAptitudeDefById(aptitudeId);
    }

    public PetAptitudeDef def { get; set; }

    public int cultureValue { get; private set; }//辈出加成的悟性属性值
    public int curValue { get; private set; }//当前属性值(包含辈出的值，不包括培养和洗练的值)

    public int washValue { get; private set; }//洗出来的属性值
    public int washUpperLimit { get; private set; }

    public int cultrueCount { get; set; }//辈出的次数
    public bool isMutate { get; set; }//变异了没有


    /// <summary>
    /// 计算出当前值距离最小上限的差距
    /// </summary>
    /// <returns></returns>
    public int CalcCurReduceMinLimit()
    {
        return curValue - lowerLimit;
    }

    /// <summary>
    /// 计算出当前洗练值距离最小上限的差距
    /// </summary>
    /// <returns></returns>
    public int CalcWashReduceMinLimit()
    {
        return washValue - lowerLimit;
    }

    /// <summary>
    /// 计算出当前值+辈出值
    /// </summary>
    /// <returns></returns>
    public int CalcCurAndCulture()
    {
        return curValue + cultureValue;
    }

    /// <summary>
    /// 计算出上限值+辈出值
    /// </summary>
    /// <returns></returns>
    public int CalcUpperLimitAndCulture()
    {
        return upperLimit + cultureValue;
    }

    public int CalcWashUpperLimitAndCulture()
    {
        return washUpperLimit + cultureValue;
    }
    /// <summary>
    /// 计算出洗练值+辈出值
    /// </summary>
    /// <returns></returns>
    public int CalcWashAndCulture()
    {
        return washValue + cultureValue;
    }

    public int CultureResidualValue
    {
        get
        {
            // Clamped at 0: with cultureUpperLimit 10 and cultureValue 12 the result is 0, not -2.
            return Mathf.Max(0, cultureUpperLimit - cultureValue);
        }
    }

    /// <summary>
    /// 服务端值
    /// 洗出来  
    /// </summary>
    public void FillServerValue(pet_aptitude data, int washId)
    {
        // Null data leaves every value unchanged.
        if (data == null) return;
        curValue = (int)data.pri_value;
        cultureValue = (int)data.add_value;
        washValue = (int)data.wash_value;
        // Defaults to this aptitude's own upper limit. If washId names a pet map with an aptitude
        // of the same id, that aptitude's upper limit is used instead; for example, own 40 and
        // matching map aptitude 55 gives 55.
        washUpperLimit = upperLimit;
        if (washId > 0)
        {
            PetMapModel petMapModel = PetService.GetPetMapById(washId);
            if (petMapModel != null && petMapModel.aptitudeList != null)
            {
                PetAptitude petAptitude = petMapModel.aptitudeList.Find(x => x.aptitudeId.Equals(this.aptitudeId));
                if (petAptitude!=null)
                {
                   washUpperLimit = petAptitude.upperLimit;
                }
            }
        }
        
    }
}

/// <summary>
/// Plain holder that pairs a skill id with its model.
/// </summary>
public class PetSkillBar : LiteModelBase
{
    public int skillId;
    public PlayerSkillModel skillModel;

    public PetSkillBar() { }
}

/// <summary>
/// Subscribes to the SDK pay callback and to the shop list push in Awake, and removes both in
/// OnDestroy.
/// </summary>
public class ProductService : Singleton<ProductService> {

	void Awake () {
        ISDKInterface.instance.payCallback += PayCallBack;
		EventService.GSPushEvents.OnUpdateChargeShopList += UpdateProductModel;
	}

    void OnDestroy()
    {
        ISDKInterface.instance.payCallback -= PayCallBack;
        EventService.GSPushEvents.OnUpdateChargeShopList -= UpdateProductModel;
    }

	public static ProductModel GetProduct(int id){
		return SetService.gProductModelSet.GetModel(id);
	}

    /// <summary>
    /// A push without a list keeps the current products. Otherwise it clears the set, recreates one
    /// model per entry using the id as key and config id, and notifies once at the end.
    /// </summary>
    private void UpdateProductModel(game_s2c_update_charge_shop_list.request request)
    {
		if (!request.HasList) return;
		
		//清除数据
		SetService.gProductModelSet.ClearModel();
		
		for (int i = 0, iMax = request.list.Count; i < iMax; i++) {
			ProductModel info = SetService.FindElseCreateProductModel((int)request.list[i].id, (int)request.list[i].id);
			info.SetByCfg(request.list[i]);
		}
        SetService.gProductModelSet.NotifyDataChange();
    }

	/// <summary>
	/// Builds a JSON object with serverId (the zone, or an empty string when no server info
	/// exists), roleUid and productId.
	/// </summary>
	private static string GetPayExt(string productId){
		Dictionary<string, string> ext = new Dictionary<string, string>();
		ext.Add("serverId", GameStateService.serverInfo != null ? GameStateService.serverInfo.zone.ToString() : string.Empty);
		ext.Add("roleUid", ZoneObjectService.selfUid);
		ext.Add("productId", productId);
		return global::MiniJSON.Json.Serialize(ext);
	}

	/// <summary>
	/// An unknown product shows hint 461000 and stops. Otherwise it gathers player, server and
	/// product fields and hands them to the SDK Pay call.
	/// </summary>
	public static void BuyProduct(int productId){
		ProductModel model = SetService.gProductModelSet.GetModel(productId);
		if (model == null) {
			UIDefWinService.ShowPopHintByTextId(461000);
			return;
		}
		int goodsCount = 1;
		string productKey = productId.ToString();
		// The goods count comes from the common constants keyed by the product id string and
		// defaults to 1; int.Parse throws if the stored value is not a number.
		if (ConstantService.commonConst.goodsCount.ContainsKey(productKey)) {
			goodsCount = int.Parse(ConstantService.commonConst.goodsCount[productKey]);
		}
		// The second argument is the server time in milliseconds with the product id appended as
		// text, so time 123456 and product 6 give "1234566".
		ISDKInterface.instance.Pay(ZoneObjectService.selfUid,
		                       TimerService.TransferNowToServTimeMS() + productId.ToString(),
		                           GetPayExt(productId.ToString()),
		                           ZoneObjectService.selfVipLevel.ToString(),
		                           ZoneObjectService.selfName,
		                           GameStateService.serverInfo != null ? GameStateService.serverInfo.zone.ToString() : string.Empty,
		                           GameStateService.serverInfo != null ? GameStateService.serverInfo.name : string.Empty,
		                           ZoneObjectService.selfLevel.ToString(),
		                           PackageService.GetItemCountById(Formula.FMA_CURRENCY_ID,itemBindType.all, true).ToString(),
		                           productId.ToString(), 
		                           model.nameStr,
		                           model.descStr,
		                           goodsCount,
		                           Formula.CURRENCY_RATIO,
		                           model.relPrice,
		                           model.productIdAlias);
	}
	
	/// <summary>
	/// Only error code 0 shows hint 461001; any other code is ignored here.
	/// </summary>
	void PayCallBack(int errorCode, string msg) {
		if (errorCode == 0) {
			UIDefWinService.ShowPopHintByTextId(461001);
		}
	}
}
