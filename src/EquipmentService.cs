/*
 * Keeps the local player's equipped parts, suit and total equipment score in step with server
 * pushes, and answers lookups over that state. Awake subscribes to the equip and equip-part push
 * events. A full update goes through SetEquipData, which rewrites the parts, suit, fashion and
 * light effects and then recomputes the total score. A single-part push rewrites one part and
 * recomputes the score the same way. Most state is static and shared: suit id, old and new total
 * score, the attribute snapshot for ShowEquipAttr, and UI selection fields; onReturnToLogin resets
 * part of it. Auto-check switches are saved to client data as "id:state;" pairs and read back on
 * entering the game.
 */
using UnityEngine;
using System.Collections.Generic;
using Sproto;
using GameS2CSprotoType;
using GameSprotoType;
using System;

public class EquipmentService : Singleton<EquipmentService>, IServiceUpdatedCfg, IService
{
    #region about strenth model
    public static PlayerEquipmentModelSet mEquipmentPackageSet;
    /// <summary>
    /// Alias of SetService.gEquipPartsSortDefSet. Part models here are keyed by cfgId, which is set
    /// to the 1-based part position.
    /// </summary>
    public static EquipPartsSortDefSet mEquipmentPartSet { get { return SetService.gEquipPartsSortDefSet; } }

    /// <summary>
    /// 更多属性打开装备培养界面时的状态 0强化1 提升2 入魔
    /// </summary>
    public enum NowChooseToggle
    {
        Strength,
        Polish,
        Inlay,
        Null,
    }
    /// <summary>
    /// Null means no tab is chosen. It is reset to Null on return to login.
    /// </summary>
    public static NowChooseToggle nowChooseToggle = NowChooseToggle.Null;
    /// <summary>
    /// -1 means no part is chosen. It is reset to -1 on return to login.
    /// </summary>
    public static int chooseEquiptPart = -1;

    /// <summary>
    /// 装备强化后 获得属性经验
    /// </summary>
    private static List<long> oldAttr = new List<long>();
    #endregion

    #region colligate model
    /// <summary>
    /// 装备打造开光和入魔中操作的孔
    /// </summary>
    public static StoneHoleModelSet otherStoneHoleSet;

    /// <summary>
    /// Reset to null on return to login.
    /// </summary>
    public static StoneHoleModel curHole;

    /// <summary>
    /// 当前装备套装Id
    /// </summary>
    public static int EquipSuit { get; private set; }

    /// <summary>
    /// 改变前的玩家总评分
    /// </summary> 
    public static int OldTotalScore { get; private set; }

    /// <summary>
    /// 改变后的玩家总评分
    /// </summary> 
    public static int TotalScore { get; private set; }

    /// <summary>
    /// 强化后是否显示属性变化
    /// </summary> 
    public static bool ShowAttrChange { get; set; }

    /// <summary>
    /// Raised in turn when the suit id changes, when the total score changes, and from
    /// ShowEquipAttr with the old and current attribute lists.
    /// </summary>
    public static System.Action OnEquipSuitDataChangeEvts;
    public static System.Action OnPlayerTotalScoreChangeEvts;
    public static System.Action<List<long>, List<long>> OnPlayerEquipPutOnAttrChangeEvts;
    #endregion

    #region base logic
    /// <summary>
    /// Creates a child GameObject holding a StoneHoleModelSet. Because otherStoneHoleSet is static,
    /// all callers share that one set.
    /// </summary>
    void Awake()
    {
        EventService.GSPushEvents.OnUpdateEquip += UpdateEquipData;
        EventService.GSPushEvents.OnUpdateEquipPart += OnUpdateEquipPart;
        var stoneHoleModelSetGo = GoHelper.CreateGameObject(transform, "StoneHoleModelSet");
        otherStoneHoleSet = stoneHoleModelSetGo.AddComponent<StoneHoleModelSet>();
    }

    /// <summary>
    /// Removes the same two handlers that Awake added.
    /// </summary>
    void Destory()
    {
        EventService.GSPushEvents.OnUpdateEquip -= UpdateEquipData;
        EventService.GSPushEvents.OnUpdateEquipPart -= OnUpdateEquipPart;
    }

    /// <summary>
    /// Fills the part, strength, rank, auto-check and polish-cost sets through SetService. The
    /// static lookups below read from these sets.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllEquipPartsSortDef(mEquipmentPartSet);
        SetService.FillAllPlayerEquipmentStrengthModel(SetService.gPlayerEquipmentStrengthModelSet);
        SetService.FillAllPlayerEquipmentRankModel(SetService.gPlayerEquipmentRankModelSet);
        SetService.FillAllAutoCheckCondModel(SetService.gAutoCheckCondModelSet);
        SetService.FillAllEquipPolishCostItemModel(SetService.gEquipPolishCostItemModelSet);
    }

    /// <summary>
    /// Restores the saved auto-check switches each time the game is entered.
    /// </summary>
    void onEnterGame(bool isReconnected)
    {
        SetAutoCheckState();
    }

    /// <summary>
    /// Null data is ignored. Parts are applied first, then the suit, fashion box, worn fashion and
    /// light effects, then the light-effect box. The score is computed last, so it sees the new
    /// parts and suit.
    /// </summary>
    public void SetEquipData(GameSprotoType.equip_data data)
    {
        if (data == null)
            return;

        // Runs even when HasEquip_part is false; SetEquipmentPartData does nothing for a null
        // list.
        SetEquipmentPartData(data.equip_part);

        if (data.HasEquip_suit)
            SetEquipmentSuit((int)data.equip_suit);

        if (data.HasFashion_box)
            ApperanceService.fashionSystem.UpdateModels(data.fashion_box, true);

        if (data.HasEquip_part)
        {
            for (int i = 0, count = data.equip_part.Count; i < count; i++)
            {
                equipt_part part = data.equip_part[i];
                if (part.HasCur_fashion)
                {
                    // Only ids above 0 are put on, so 0 leaves the part's fashion or light effect
                    // as it was.
                    if (part.cur_fashion.HasFashion_id && part.cur_fashion.fashion_id > 0)
                        ApperanceService.fashionSystem.TakeOnBySer((int)part.cur_fashion.fashion_id, 0);
                    if (part.cur_fashion.HasLight_effect_id && part.cur_fashion.light_effect_id > 0)
                        ApperanceService.lightEffectSystem.TakeOnBySer((int)part.cur_fashion.light_effect_id, 0);
                }
            }
        }

        if (data.HasLight_effect_box)
            ApperanceService.lightEffectSystem.UpdateLightEffects(data.light_effect_box);

        CalcuEquipTotalScore();
    }

    /// <summary>
    /// 设置其他玩家装备数据
    /// </summary>
    /// <param name="data"></param>
    void SetEquipData(GameSprotoType.equip_data_e data)
    {
        // Applies only the suit and fashion box, with false passed to UpdateModels instead of
        // true. Part data is left as it is.
        if (data.HasEquip_suit)
            SetEquipmentSuit((int)data.equip_suit);
        if (data.HasFashion_box)
            ApperanceService.fashionSystem.UpdateModels(data.fashion_box, false);

        CalcuEquipTotalScore();
    }

    /// <summary>
    /// List position i maps to part id i + 1, so list[0] fills part 1. After all parts are set,
    /// scores are refreshed with -1, the part set is notified, and the best-score equipment is
    /// updated. A null list changes nothing.
    /// </summary>
    void SetEquipmentPartData(List<equipt_part> list)
    {
        if (null != list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                UpdateElseCreateEquipmentPart(list[i], i + 1);
            }
            PackageService.UpdateEquipmentScore(-1);
            mEquipmentPartSet.NotifyDataChange();
            PackageService.instance.UpdateMaxScoreEquipment();
        }
    }

    /// <summary>
    /// Finds or creates the part model with id partId, fills it from the net data and notifies its
    /// change. Returns null without touching anything when data is null.
    /// </summary>
    EquipPartsSortDef UpdateElseCreateEquipmentPart(equipt_part data, int partId)
    {
        if (null == data)
            return null;
        EquipPartsSortDef def = SetService.FindElseCreateEquipPartsSortDef(mEquipmentPartSet, partId, partId);
        if (null != def)
        {
            def.SetByNetData(data,0);
            def.NotifyDatumChange();
        }
        return def;
    }

    /// <summary>
    /// Acts only when the id differs. Listeners are told first; the suit level-up window opens only
    /// after the game is entered, so suit data arriving earlier just updates the value.
    /// </summary>
    void SetEquipmentSuit(int suit)
    {
        bool change = !(EquipSuit.Equals(suit));
        if (change)
        {
            EquipSuit = suit;
            if (null != OnEquipSuitDataChangeEvts)
                OnEquipSuitDataChangeEvts();

            if (GameService.isEnterGame)
                UIDefWinService.OpenSuitLvUpWin();
        }
    }

    /// <summary>
    /// Pushes without equip data are ignored.
    /// </summary>
    void UpdateEquipData(GameS2CSprotoType.game_s2c_update_equip.request request)
    {
        if (request.HasEquip_data)
            SetEquipData(request.equip_data);
    }

    /// <summary>
    /// equip_pos is used directly as the part id, matching the i + 1 numbering of
    /// SetEquipmentPartData. The per-part score is refreshed before the total is recomputed, and
    /// both the part set and the package item set are notified.
    /// </summary>
    void OnUpdateEquipPart(GameS2CSprotoType.game_s2c_update_equip_part.request request)
    {
        int index = (int)request.equip_pos;
        UpdateElseCreateEquipmentPart(request.equip_part, index);
        PackageService.UpdateEquipmentScore(index);

        //算总战力
        CalcuEquipTotalScore();

        mEquipmentPartSet.NotifyDataChange();
        PackageService.mPackageItemModelSet.NotifyDataChange();
    }

    public List<EquipPartsSortDef> GetAllPart()
    {
        return mEquipmentPartSet.GetAllModels();
    }

    /// <summary>
    /// Parts with nothing equipped are skipped, so the list may be shorter than the part count.
    /// </summary>
    public List<ItemModelBase> GetAllEquipedEquip()
    {
        List<ItemModelBase> equips = new List<ItemModelBase>();
        foreach (var part in mEquipmentPartSet.GetAllModels())
        {
            if (part.equip != null)
                equips.Add(part.equip);
        }
        return equips;
    }

    /// <summary>
    /// Returns null when no part has that cfgId.
    /// </summary>
    public EquipPartsSortDef GetPartById(int id)
    {
        return mEquipmentPartSet.FindModel(x => x.cfgId.Equals(id));
    }

    /// <summary>
    /// Returns 0 when the part is not found.
    /// </summary>
    public int GetPartScoreByPartId(int partId)
    {
        int partScore = 0;
        EquipPartsSortDef partDef =  mEquipmentPartSet.FindModel(x => x.cfgId.Equals(partId));
        if (partDef != null)
        {
            partScore =partDef.PartEquipTotalScore;
        }
        return partScore;
    }

    public PlayerEquipmentModel GetEquipedEquipByPartId(int partId)
    {
        EquipPartsSortDef partsSort = GetPartById(partId);
        if (partsSort != null)
            return partsSort.equip;
        return null;
    }

    public static PlayerEquipmentStrengthModel GetStrenCfgByPartAndLv(int part, int lv)
    {
        return SetService.gPlayerEquipmentStrengthModelSet.FindModel(x => x.equipPart.Equals(part) && x.level.Equals(lv));
    }

    public static PlayerEquipmentRankModel GetRankCfgByLv(int lv)
    {
        return SetService.gPlayerEquipmentRankModelSet.FindModel(x => x.rank.Equals(lv));
    }

    /// <summary>
    /// Counts socketed stones at or above lv across all holes of all parts. Empty holes are
    /// skipped. For example, stones of levels 3, 5 and 7 with lv 5 give 2.
    /// </summary>
    public static int GetLevelStoneCount(int lv)
    {
        int count = 0;
        List<EquipPartsSortDef> allpart = Singleton<EquipmentService>.instance.GetAllPart();
        for (int i = 0, icount = allpart.Count; i < icount; i++)
        {
            List<StoneHoleModel> holelist = allpart[i].holeList;
            for (int j = 0, jcount = holelist.Count; j < jcount; j++)
            {
                if (holelist[j].item != null && holelist[j].item.level >= lv)
                    count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Returns 0 when no suit is set, since GetCurEquipmentSuit returns null for suit id 0.
    /// </summary>
    public static int GetSuitLevel()
    {
        int lv = 0;
        var suit = GetCurEquipmentSuit();
        if (suit != null)
        {
            lv =suit.level;
        }
        return lv;
    }

    #endregion

    #region auto check
    /// <summary>
    /// Builds one "cfgId:state;" pair per condition, with the state converted by
    /// MathHelper.SwitchBoolToInt. The string is saved under client data slot 3. A null or empty
    /// model list saves nothing.
    /// </summary>
    public static void SaveAutoCheckOption()
    {
        List<AutoCheckCondModel> models = SetService.gAutoCheckCondModelSet.GetAllModels();
        if (null == models || models.Count <= 0)
            return;
        string saveStr = string.Empty;
        for (int i = 0; i < models.Count; i++)
        {
            int openstate = MathHelper.SwitchBoolToInt(models[i].openState);
            saveStr += string.Format("{0}:{1};", models[i].cfgId, openstate);
        }
        GameFacade.QuestSaveClientData(3, saveStr);
    }

    /// <summary>
    /// Parses "key:value;" pairs from client data and applies each to the condition with that id.
    /// Unknown ids are skipped. Convert.ToInt32 throws FormatException on a non-numeric key or
    /// value.
    /// </summary>
    public void SetAutoCheckState()
    {
        Dictionary<string, string> datas;
        MathHelper.ParseKeyValueStr(ClientDataService.instance.GetData(PlayerClientDataType.AutoCheckCondOption), ':', ';', out datas);
        if (datas.Count > 0)
        {
            foreach (var kvp in datas)
            {
                AutoCheckCondModel cond = SetService.gAutoCheckCondModelSet.GetModel(Convert.ToInt32(kvp.Key));
                if (cond != null)
                {
                    bool openState = MathHelper.SwitchIntToBool(Convert.ToInt32(kvp.Value));
                    cond.SetCheckState(openState);
                }
            }
        }
    }

    /// <summary>
    /// Returns true at the first open condition of this classify that the equipment meets. Each
    /// checked condition keeps equip as its parent afterwards. A null equip, or no open conditions,
    /// gives false.
    /// </summary>
    public bool CheckMeetAutoCondition(PlayerEquipmentModel equip, int classify)
    {
        if (equip != null)
        {
            List<AutoCheckCondModel> condModelList = SetService.gAutoCheckCondModelSet.FindAllModel(x => x.classify.Equals(classify)&&x.openState == true);
            if (null != condModelList && condModelList.Count > 0)
            {
                for (int i = 0; i < condModelList.Count; i++)
                {
                    condModelList[i].SetParent(equip);
                    if (condModelList[i].CheckMeetCond())
                        return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Here the entry must be non-null, while equip may be null. Both are bound to each condition
    /// before it is checked.
    /// </summary>
    public bool CheckMeetAutoCondition(PlayerEquipmentModel equip,EntryInfoModel entry, int classify)
    {
        if (entry != null)
        {
            List<AutoCheckCondModel> condModelList = SetService.gAutoCheckCondModelSet.FindAllModel(x => x.classify.Equals(classify) && x.openState == true);
            if (null != condModelList && condModelList.Count > 0)
            {
                for (int i = 0; i < condModelList.Count; i++)
                {
                    condModelList[i].SetLiteParent(entry);
                    condModelList[i].SetParent(equip);
                    if (condModelList[i].CheckMeetCond())
                        return true;
                }
            }
        }
        return false;
    }
    #endregion

    #region Suit
    /// <summary>
    /// Returns null when EquipSuit is 0.
    /// </summary>
    public static PlayerEquipmentSuitModel GetCurEquipmentSuit()
    {
        return GetSuitModelById(EquipSuit);
    }

    /// <summary>
    /// Id 0 gives null. Otherwise the suit is looked up, and if it is missing,
    /// SetService.FindElseCreatePlayerEquipmentSuitModel is used with the id as both arguments.
    /// </summary>
    public static PlayerEquipmentSuitModel GetSuitModelById(int id)
    {
        if (id == 0)
            return null;
        PlayerEquipmentSuitModel mode = SetService.gPlayerEquipmentSuitModelSet.GetModel(id);
        if (mode == null)
            mode = SetService.FindElseCreatePlayerEquipmentSuitModel(id, id);
        return mode;
    }
    #endregion

    /// <summary>
    /// Sends the snapshot stored by SetOldAttr together with the player's current showAttrs.
    /// Without a prior SetOldAttr, the old list is the empty one set at start or on return to
    /// login. Nothing happens when there is no listener or no self object.
    /// </summary>
    public static void ShowEquipAttr()
    {
        if (null != OnPlayerEquipPutOnAttrChangeEvts && ZoneObjectService.SelfObject != null)
        {
            OnPlayerEquipPutOnAttrChangeEvts(oldAttr, ZoneObjectService.SelfObject.showAttrs);
        }
    }
    /// <summary>
    /// Stores the given list itself, so later changes to it by the caller show up in ShowEquipAttr.
    /// </summary>
    public static void SetOldAttr(List<long> attr)
    {
        oldAttr = attr;
    }

    /// <summary>
    /// Sums every part's score and adds the suit score. For example, parts 100 and 200 with a suit
    /// of 50 give 350. OldTotalScore takes the previous total on every call, so after an unchanged
    /// recompute it equals TotalScore. The event fires only on a change.
    /// </summary>
    private void CalcuEquipTotalScore()
    {
        int totalScore = 0;
        List<EquipPartsSortDef> allparts = GetAllPart();
        if (null != allparts)
        {
            for (int i = 0; i < allparts.Count; i++)
            {
                totalScore += allparts[i].PartEquipTotalScore;
            }
        }

        if (EquipSuit > 0)
        {
            PlayerEquipmentSuitModel equipModel = GetSuitModelById(EquipSuit);
            if (equipModel != null)
            {
                totalScore += equipModel.score;
            }
        }

        OldTotalScore = TotalScore;
        if(!totalScore.Equals(OldTotalScore))
        {
            TotalScore = totalScore;
            if(null != OnPlayerTotalScoreChangeEvts)
            {
                OnPlayerTotalScoreChangeEvts();
            }
        }
    }

    #region Entry Score
    /// <summary>
    /// With a config score above 0, every attribute value and the four level-up values are
    /// multiplied by it. Otherwise each attribute uses its own model score and the level-up values
    /// are ignored. For example, conversion 2, attributes 10 and 5, and lvUpSkill 3 give 20 + 10 +
    /// 6 = 36. A null entry or config gives 0.
    /// </summary>
    public static float CalCulateEntryScore(EntryInfoModel entryInfo)
    {
        float score = 0;
        if (entryInfo != null&&entryInfo.cfg!=null)
        {
            int conversion = entryInfo.cfg.score;
            for (int i = 0; i < entryInfo.attrList.Count; i++)
            {
                AttrInfo attr = entryInfo.attrList[i];
                if (conversion > 0)
                {
                    score += attr.attrOriginalValue * conversion;
                }
                else
                {
                    if(attr.attrModel!=null)
                    score += attr.attrOriginalValue * attr.attrModel.score;
                }
            }
            if (conversion > 0 && entryInfo.lvUpSkill != null)
            {
                score += entryInfo.lvUpSkill.value * conversion;
            }
            if (conversion > 0 && entryInfo.lvUpCareerSkill != null)
            {
                score += entryInfo.lvUpCareerSkill.value * conversion;
            }
            if (conversion > 0 && entryInfo.lvUpBateRateData != null)
            {
                score += entryInfo.lvUpBateRateData.value * conversion;
            }
            if (conversion > 0 && entryInfo.rdcDuryRateData != null)
            {
                score += entryInfo.rdcDuryRateData.value * conversion;
            }
        }
        return score;
    }
    #endregion

    /// <summary>
    /// Resets the selection, hole, suit, attribute snapshot and polish fields for the next login.
    /// The total scores are not reset here.
    /// </summary>
    private void onReturnToLogin()
    {
        curHole = null;
        EquipSuit = 0;
        ShowAttrChange = false;
        EquipmentService.nowChooseToggle = EquipmentService.NowChooseToggle.Null;
        EquipmentService.chooseEquiptPart = -1;
        oldAttr = new List<long>();
        polishEntry = null;
        curPolishItemId = 0;
    }

    /// <summary>
    /// Passes each event through DelegateHelper.ClearNullTarget and casts the result back to the
    /// event's delegate type.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        OnEquipSuitDataChangeEvts = DelegateHelper.ClearNullTarget(OnEquipSuitDataChangeEvts) as Action;
        OnPlayerTotalScoreChangeEvts = DelegateHelper.ClearNullTarget(OnPlayerTotalScoreChangeEvts) as Action;
        OnPlayerEquipPutOnAttrChangeEvts = DelegateHelper.ClearNullTarget(OnPlayerEquipPutOnAttrChangeEvts) as Action<List<long>, List<long>>;
    }
    #region Polish
    /// <summary>
    /// Polish entry and item id in use; both are cleared on return to login.
    /// </summary>
    public static EntryInfoModel polishEntry;
    public static int curPolishItemId;

    #endregion
}
