/*
 * Client model of one owned pet, keyed by a string guid. Config load parses aptitudes, costs,
 * skill lock rules and decompose rewards. FillServerData then overlays server state: level, HP,
 * score, battle and passive skills, wash data and develop count. Cost checks return an
 * OperationResult. The button methods send requests through GameFacade, and several of them call a
 * success callback only when the response errno equals success. The status flags isFighting,
 * isSubstitute and isInEye combine into isFree, and reliveTime drives the death check.
 */
using GameSprotoType;
using GameS2CSprotoType;
using System.Collections.Generic;
using UnityEngine;
using System;
[InstModel("conf_cli_pet_pet", typeof(string), true)]
public class PlayerPetModel : ItemModelBase
{
    [ModelField("pet_type")]
    public int petType;
    [ModelField("pet_showtype")]
    public int petShowType;
    [ModelField("is_mutable")]
    public bool isMutate;
    [ModelField("aptitude_list")]
    public string aptitudeListStr;
    [ModelField("fixed_skill")]
    public int fixedSkillId;
    [ModelField("born_skill")]
    public int bornSkillId;
    public string decomposeAwardsList;
    public List<ItemInfoModel> decomposeAwards;
    [ModelField("skill_lock_require")]
    public string skillLockRequireStr;
    [ModelField("wash_consume")]
    public string washConsumeStr;
    public List<ItemInfoModel> washConsume;
    [ModelField("develop_consume")]
    public string develophConsumeStr;
    public List<ItemInfoModel> developConsume;
    [ModelField("is_can_destroy")]
    public bool isCanDestroy;
    [ModelField("object_id")]
    public int objectId;
    [ModelField("destroy_consume")]
    public string destroyConsumeStr;
    public List<ItemInfoModel> destroyConsume;
    #region 中间参数
    /// <summary>
    /// Maps a passive skill count to how many passive skills may be locked at that count.
    /// ParseSKillLockRequire fills it and FillServerData reads it.
    /// </summary>
    private Dictionary<int, int> skillLockRequireDic = new Dictionary<int, int>();
    public PetTypeDef TypeDef { get; private set; }
    public string PetName { get; private set; }
    public int PetExp { get; private set; }
    /// <summary>当前精灵HP</summary>
    public int PetHp { get; private set; }
    /// <summary>精灵总战力</summary>
    public int PetTotalScore { get; private set; }
    /// <summary>精灵洗炼战力</summary>
    public int PetPolishTotalScore { get; private set; }
    /// <summary>显示的属性列表，不同精灵探测为不同属性</summary>
    public List<long> showAttrs;
    #endregion

    public PlayerSkillModelSet petSkillSet;
    public List<PetSkillBar> petSkillBarList = new List<PetSkillBar>();
    public int fixedSkillGroup;
    /// <summary>复活的时间戳，判断当前精灵是否死亡</summary>
    public long reliveTime;
    public bool isBorn;
    public bool isFighting;
    public List<PetAptitude> aptitudeList = new List<PetAptitude>();
    /// <summary>
    /// Both star counts default to 1 and change only when the server message includes them.
    /// </summary>
    public int AptitudeStarCount = 1;
    public int WashAptitudeStarCount = 1;
    public System.Action OnPetStateChangeEvts;
    /// <summary>
    /// Holds the last total score seen, so onPetScoreChangeEvts fires only when an update changes
    /// it. It starts at 0, so the first nonzero score also fires the event.
    /// </summary>
    private int lastScore;
    /// <summary>精灵战力刷新事件</summary>
    public Action onPetScoreChangeEvts;
    //附体相关
    public bool isSubstitute;
    /// <summary>
    /// Pet config id behind the current wash; 0 or less leaves washPetCfg null.
    /// </summary>
    private int WashPetId { set; get; }
    public PetMapModel washPetCfg { get; private set; }
    /// <summary>是否已经保存过洗炼</summary>
    public bool isExistPolishAptitude { get; private set; }
    /// <summary>使用的洗炼是不是变异的</summary>
    public bool PolishPetIsMutate { get { return washPetCfg != null ? washPetCfg.isMutate : false; } }

    public int DevelopTimes;
    public bool isInEye;
    //等级/经验
    public bool isMaxLv { get; private set; }
    public PlayerPetExpCfg PetExpCfg { get; private set; }
    public int PassiveSkillLockNum { get; private set; }
    public int PassiveSkillLockMaxNum { get; private set; }
    protected override void DoModelChanged()
    {
        // Notifies every skill in petSkillSet and marks the set dirty, so skill views refresh
        // along with the pet.
        for (int i = 0, len = petSkillSet.count; i < len; i++)
        {
            petSkillSet.GetModelAt(i).NotifyDatumChange();
        }
        petSkillSet.SetDirty();
    } 
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        aptitudeList = PetService.ParseAptitude(aptitudeListStr);
        ParseSKillLockRequire();
        MathHelper.ParseItemStr(washConsumeStr, out washConsume);
        MathHelper.ParseItemStr(develophConsumeStr, out developConsume);
        MathHelper.ParseItemStr(destroyConsumeStr, out destroyConsume);
        // Decompose rewards are the fixed skill's learn cost, with the born skill's cost appended
        // after ';' when it is non-empty; for example, costs "a" and "b" give "a;b".
        decomposeAwardsList = CfgService.gPlayerSkillModelCSVCfgLoader.GetlearnConsumeStrById(fixedSkillId, null);
        if (!string.IsNullOrEmpty(CfgService.gPlayerSkillModelCSVCfgLoader.GetlearnConsumeStrById(bornSkillId, null)))
        {
            decomposeAwardsList += ";" + CfgService.gPlayerSkillModelCSVCfgLoader.GetlearnConsumeStrById(bornSkillId, null);
        }
        MathHelper.ParseItemStr(decomposeAwardsList, out decomposeAwards);
        // PetName is taken from the nameText present before the end of this method replaces it
        // with the monster config text.
        if (nameText != null)
        {
            PetName = nameText.finalText;
        }
        TypeDef = SysDefService.GetPetTypeById(petShowType);
        // fitPos group of the fixed skill, 0 if none is found; FillServerData compares each
        // skill's fitPos with it to set isWillBring.
        fixedSkillGroup = CfgService.gPlayerSkillModelCSVCfgLoader.GetfitPosById(fixedSkillId, 0);
        nameId = CfgService.gPlayerMonsterCfgModelCSVCfgLoader.GetnameIdById(objectId, 0);
        nameText = TextService.GetTextModel(nameId);
    }

    /// <summary> 解析学习技能次数规则 </summary>
    private void ParseSKillLockRequire()
    {
        // An empty rule string returns before Clear, so any earlier entries stay in the
        // dictionary.
        if (string.IsNullOrEmpty(skillLockRequireStr))
        {
            return;
        }
        skillLockRequireDic.Clear();
        List<string> list = MathHelper.ParseStringList(skillLockRequireStr, ';');
        if (list != null && list.Count > 0)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (string.IsNullOrEmpty(list[i]))
                {
                    continue;
                }
                // Each ';' entry splits on ':' into a count and a lock limit; for example, "3:1"
                // lets 1 skill be locked when there are 3 passive skills. Entries with fewer than
                // two numbers are skipped, and a repeated count makes Dictionary.Add throw.
                List<int> data = MathHelper.ParseNumList(list[i], ':');
                if (data != null && data.Count >= 2)
                {
                    skillLockRequireDic.Add(data[0], data[1]);
                }
            }
        }
    }
    #region 数据

    public override void SaveMemo()
    {
        // Stores the current count as the memo value under MemoCount.
        SetMemoValue(MemoCount, count);
    }

    public void FillServerData(pet_info data)
    {
        if (data == null) return;
        // For the player's own pet, the old count is saved before the server count replaces it.
        if (isSelf)
            SaveMemo();
        uid = data.guid;
        count = data.count;
        IsBind = MathHelper.SwitchIntToBool((int)data.bind);
        src = (int)data.src;
        // A non-empty server name wins, then the config text name. If neither exists, PetName
        // keeps its previous value.
        if (data.HasPet_name && !string.IsNullOrEmpty(data.pet_name))
        {
            PetName = data.pet_name;
        }
        else if (nameText != null)
        {
            PetName = nameText.finalText;
        }
        _updateExp((int)data.level, (int)data.exp);
        PetHp = (int)data.hp;
        PetTotalScore = (int)data.total_score;

        // Fires only when the score changed and a handler is attached.
        if (lastScore != PetTotalScore && onPetScoreChangeEvts != null)
        {
            onPetScoreChangeEvts();
        }
        lastScore = PetTotalScore;

        //战力及形象上面的属性
        showAttrs = data.show_attr;
        // Must come before the skill loops below; OnDataSaved closes the refill after both loops.
        petSkillSet.SaveBakeData();
        //战斗技能
        if (data.HasSkill_box)
        {
            for (int i = 0; i < data.skill_box.Count; i++)
            {
                int skillId = (int)data.skill_box[i].id;
                PlayerSkillModel skill = null;
                // Ids of 0 or less create no skill model, so empty slots are skipped.
                if (skillId > 0)
                {
                    skill = SetService.FindElseCreatePlayerSkillModel(petSkillSet, skillId, skillId);
                }
                if (skill != null)
                {
                    skill.BelongPetUid = uid;
                    // isWillBring is true only for skills in the same fitPos group as the fixed
                    // skill.
                    skill.isWillBring = skill.fitPos.Equals(fixedSkillGroup);
                    skill.FillServerData(data.skill_box[i], false);
                }
            }
        }
        //被动技能
        int n = 0;
        PassiveSkillLockNum = 0;
        if (data.HasPassive_skill_box)
        {
            for (int i = 0; i < data.passive_skill_box.Count; i++)
            {
                int skillId = (int)data.passive_skill_box[i].id;
                PlayerSkillModel skill = null;
                if (skillId > 0)
                {
                    skill = SetService.FindElseCreatePlayerSkillModel(petSkillSet, skillId, skillId);
                }
                if (skill != null)
                {
                    skill.BelongPetUid = uid;
                    skill.isWillBring = skill.fitPos.Equals(fixedSkillGroup);
                    skill.FillServerData(data.passive_skill_box[i], false);
                    // sortWeight keeps the server slot index, including gaps left by empty slots;
                    // for example, skills in slots 0 and 2 get weights 0 and 2.
                    skill.sortWeight = i;
                    // n counts the filled passive skills and becomes the lookup key in
                    // skillLockRequireDic.
                    n++;
                    if (skill.isLockPetSkill)
                    {
                        PassiveSkillLockNum++;
                    }
                }
            }
        }
        petSkillSet.OnDataSaved();
        int lockMaxNum;
        // A count with no rule leaves lockMaxNum at 0. For example, with rule "3:1" and three
        // passive skills, PassiveSkillLockMaxNum becomes 1.
        skillLockRequireDic.TryGetValue(n, out lockMaxNum);
        PassiveSkillLockMaxNum = lockMaxNum;
        //洗炼
        WashPetId = (int)data.wash_pet_id;
        washPetCfg = WashPetId > 0 ? SetService.gPetMapModelSet.FindElseCreateModel(WashPetId, WashPetId) : null;
        if (data.aptitude_list != null)
        {
            for (int i = 0; i < data.aptitude_list.Count; i++)
            {
                // Server values are positional: index i fills the config aptitude whose aptitudeId
                // is i + 1, and values with no matching aptitude are dropped.
                PetAptitude aptitude = aptitudeList.Find((x) => x.aptitudeId.Equals(i + 1));
                if (aptitude != null)
                {
                    aptitude.FillServerValue(data.aptitude_list[i], WashPetId);
                }
            }
            // A saved wash counts as existing when any aptitude has a positive washValue.
            isExistPolishAptitude = aptitudeList.Exists((x) => { return x.washValue > 0; });
        }
        PetPolishTotalScore = (int)data.wash_score;
        // These Has checks leave isBorn, the star counts and DevelopTimes unchanged when the
        // message omits them.
        if (data.HasIs_born)
        {
            isBorn = MathHelper.SwitchIntToBool((int)data.is_born);
        }
        if (data.HasAptitude_star)
        {
            AptitudeStarCount = (int)data.aptitude_star;
        }
        if (data.HasWash_aptitude_star)
        {
            WashAptitudeStarCount = (int)data.wash_aptitude_star;
        }
        if (data.HasDevelop_times)
        {
            DevelopTimes = (int)data.develop_times;
        }
        if (aptitudeList != null && aptitudeList.Count > 0)
        {
            for (int i = 0; i < aptitudeList.Count; i++)
            {
                // Every aptitude receives the same develop count.
                aptitudeList[i].cultrueCount = DevelopTimes;
            }
        }
        NotifyDatumChange();
    }

    public void SetDeadData(game_s2c_pet_dead.request request)
    {
        if (request == null)
        {
            return;
        }
        // relive_sec is stored unchanged and later read by leftTime and isDead.
        reliveTime = request.relive_sec;
    }

    public void SetPetExpData(game_s2c_update_pet_exp.request request)
    {
        _updateExp((int)request.level, (int)request.exp);
    }

    private void _updateExp(int lvl, int exp)
    {
        level = lvl;
        PetExp = exp;
        // The experience config is looked up again on every level change; CheckCanCulture reads
        // its Max_developTimes.
        PetExpCfg = PetService.PlayerPetExpCfg(level);
    }

    #endregion

    #region 消耗 
    /// <summary> 判断是否能培养 ,不能返回具体原因</summary>
    public OperationResult CheckCanCulture()
    {
        OperationResult result = new OperationResult();
        bool isCanDevelope = false;
        // Developing is allowed while DevelopTimes is below the current level's cap, and only then
        // is the cost checked; for example, cap 5 allows counts 0 to 4.
        isCanDevelope = DevelopTimes < PetExpCfg.Max_developTimes;
        if (!isCanDevelope)
        {
            result.result = OperationResultEnum.cultureValueReachedUpperLimit;
        }
        else
        {
            result = PackageService.CheckOperationMeetCost(developConsume);
        }
        return result;
    }

    /// <summary> 判断是否能洗炼 ,不能返回具体原因</summary>
    public OperationResult CheckCanPolish()
    {
        OperationResult result = new OperationResult();
        // Only the item cost decides whether a wash is possible.
        result = PackageService.CheckOperationMeetCost(washConsume);
        return result;
    }

    /// <summary> 判断是否能升级 ,不能返回具体原因</summary>
    public OperationResult CheckCanUpLv()
    {
        OperationResult result = new OperationResult();
        // Reports levelMax only when a next-level config exists and the current level's exp is 0;
        // in every other case the result keeps its default.
        PlayerPetExpCfg petExpCfg = PetService.PlayerPetExpCfg(level + 1);
        if(petExpCfg != null)
        {
            if(PetExpCfg.exp.Equals(0))
            {
                result.result = OperationResultEnum.levelMax;
            }
        }
        return result;
    }

    #endregion

    #region 界面按钮功能
    public void PetReName(string name)
    {
        // Only sends the request; PetName is not changed here.
        GameFacade.QuestSetPetName(uid, name);
    }

    public void PetUpLvOne()
    {
        // The three upgrade methods differ only in PetUpgradeType, and the item id is 0 except
        // when an item is used.
        GameFacade.QuestPetUpgrade(uid, (int)PetUpgradeType.PetUpgradeTypeOne, 0);
    }

    public void PetUpLvToMax()
    {
        GameFacade.QuestPetUpgrade(uid, (int)PetUpgradeType.PetUpgradeTypeToLimit, 0);
    }

    //升级精灵物品
    public void PetUseUpLvItem(int itemId )
    {
        GameFacade.QuestPetUpgrade(uid, (int)PetUpgradeType.PetUpgradeTypeItem, itemId);
    }

    public void PetDecompose(Action succEvt)
    {
        // succEvt runs only when errno equals success; on failure nothing is passed back to the
        // caller.
        GameFacade.QuestPetDestroy(uid, (rsp) =>
        {
            game_c2s_pet_destroy.response response = rsp as game_c2s_pet_destroy.response;
            if (response.errno == (long)ErrorCode.errorcode_success)
            {
                if (succEvt != null)
                {
                    succEvt();
                }
            }
        });
    }

    public void PetCulture()
    {
        // Passes no callback, so the caller gets no result from this call.
        GameFacade.QuestPetDevelop(uid, 0, null);
    }

    //洗炼
    public void PetPolish(Action succEvt)
    {
        GameFacade.QuestPetWash(uid, (rsp) =>
        {
            game_c2s_pet_wash.response response = rsp as game_c2s_pet_wash.response;
            if (response.errno == (long)ErrorCode.errorcode_success)
            {
                if (succEvt != null)
                {
                    succEvt();
                }
            }
        });
    }

    public void SavePolish(Action succEvt)
    {
        GameFacade.QuestPetWashReplace(uid, (rsp) =>
        {
            game_c2s_pet_wash_replace.response response = rsp as game_c2s_pet_wash_replace.response;
            if (response.errno == (long)ErrorCode.errorcode_success)
            {
                if (succEvt != null)
                {
                    succEvt();
                }
            }
        });
    }
    #endregion

    #region 阵法功能
    public void PetBattle(Action succAction)
    {
        GameFacade.QuestPetBattle(uid, (rsp) =>
        {
            game_c2s_pet_battle.response response = rsp as game_c2s_pet_battle.response;
            if (response.errno == (long)ErrorCode.errorcode_success)
            {
                if (succAction != null)
                {
                    succAction();
                }
            }
        });
    }

    //休息
    public void PetRest(Action succAction)
    {
        GameFacade.QuestPetRest(uid, (rsp) =>
        {
            game_c2s_pet_rest.response response = rsp as game_c2s_pet_rest.response;
            if (response.errno == (long)ErrorCode.errorcode_success)
            {
                if (succAction != null)
                {
                    succAction();
                }
            }
        });
    }

    //附体
    public void PetSubstitute(Action succAction)
    {
        GameFacade.QuestPetSubstitute(uid, (rsp) =>
        {
            game_c2s_set_second_pet.response response = rsp as game_c2s_set_second_pet.response;
            if (response.errno == (long)ErrorCode.errorcode_success)
            {
                if (succAction != null)
                {
                    succAction();
                }
            }
        });
    }
    #endregion
    /// <summary> 学习技能（是学习被动技能）</summary>
    public void PetLearnSkill(int skillId, RequestResponseHandler rsp)
    {
        // The caller's handler receives the raw response; nothing on this model changes here.
        GameFacade.QuestLearnPetSkill(uid, skillId, rsp);
    }
    /// <summary> 锁定被动技能</summary>
    public void PetLockSkill(int skillId, RequestResponseHandler rsp)
    {
        GameFacade.QuestPetSkillLock(uid, skillId, rsp);
    }
    /// <summary> 解锁被动技能</summary>
    public void PetUnLockSkill(int skillId, RequestResponseHandler rsp)
    {
        GameFacade.QuestPetSkillUnLock(uid, skillId, rsp);
    }
    /// <summary> 技能升级 </summary>
    public void PetUpSkillLv(int skillId, RequestResponseHandler rsp)
    {
        GameFacade.QuestPetSkillUpgrade(uid, skillId, rsp);
    }

    public bool isLearnGroupSkillByGroup(int groupId, int eType)
    {
        // True if any skill in petSkillSet has both the given fitPos group and the given actType.
        return petSkillSet.FindModel((x) => { return x.fitPos.Equals(groupId) && x.actType.Equals(eType); }) != null;
    }

  
    public long getShowAttrAtIndex(int idx)
    {
        if (showAttrs == null)
        {
            return 0;
        }
        long ret = 0;
        // idx is 1-based: idx 1 reads showAttrs[0], and an idx greater than Count returns 0.
        if (showAttrs.Count >= idx)
        {
            ret = showAttrs[idx-1];
        }
        return ret;
    }
    #region 冷却
    /// <summary>
    /// Computed by TimerService from reliveTime on every read.
    /// </summary>
    public long leftTime { get { return TimerService.GetRemaintimeByValidtimeMs(reliveTime); } }
    /// <summary>
    /// The pet counts as dead while leftTime is 0 or more.
    /// </summary>
    public bool isDead { get { return leftTime >= 0; } }
    #endregion
    #region 状态
    /// <summary>
    /// Free means not fighting, not substituted and not placed in a formation eye.
    /// </summary>
    public bool isFree { get { return !isFighting && !isSubstitute && !isInEye; } }
    #endregion
}
