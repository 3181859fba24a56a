/*
 * Keeps the client-side state of the player's skills. Server packets, push events and saved client
 * data come in through SetSkills, UpdateSkillsBox, the push handlers and SetSkillHandUp. Each
 * skill id becomes a PlayerSkillModel in the shared skillSet, and the models are indexed by slot
 * in three static dictionaries and two lists. Slot lookups fall back to table defaults when a slot
 * is empty. UpdateRoleSkill passes normal plus equipped skills to AssistService once a main role
 * exists, and static Action fields tell listeners after each change. All state is static, so every
 * instance shares it, while Awake and OnDestroy add and remove push handlers per instance.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using GameS2CSprotoType;
using GameSprotoType;

/// <summary>
/// 技能的服务类 
/// </summary>
public class SkillService : Singleton<SkillService>
{
    #region 私有变量

    /// <summary>
    /// Keys are 1-based and come from SetSkillFits: list index 0 becomes key 1.
    /// </summary>
    private static Dictionary<int, PlayerSkillModel> skillAssemblyDict = new Dictionary<int, PlayerSkillModel>();                 //已装备的所有技能列表(key对应的是位置)
    /// <summary>
    /// Defensive loadout, keyed the same way as skillAssemblyDict and filled only by
    /// SetDefeseSkillFits; its models are flagged isPvp1V1Defensive.
    /// </summary>
    private static Dictionary<int, PlayerSkillModel> defeseSkillAssemblyDict = new Dictionary<int, PlayerSkillModel>();
    /// <summary>
    /// Unlike the other two dictionaries, the key here is model.fitPos rather than a list index, so
    /// two passive skills with the same fitPos replace each other.
    /// </summary>
    private static Dictionary<int, PlayerSkillModel> passiveSkillAssemblyDict = new Dictionary<int, PlayerSkillModel>();         //已装备的所有技能列表(key对应的是位置)
    /// <summary>
    /// Rebuilt in packet order on every passive update; ids of 0 are skipped.
    /// </summary>
    private static List<PlayerSkillModel> passiveSkillList = new List<PlayerSkillModel>();
    /// <summary>
    /// Filled by CreateClientSkill and merged with passiveSkillList in GetPassiveSkillByType.
    /// </summary>
    private static List<PlayerSkillModel> clientSkillList = new List<PlayerSkillModel>();
    /// <summary>
    /// Entries are added or overwritten by SetSkillHandUp and never removed here; SavaSkillHandUp
    /// serialises the whole dictionary.
    /// </summary>
    private static Dictionary<int, bool> handupSkillDict = new Dictionary<int, bool>();                                           //已保存的技能托管信息列表（key存的是技能的cfgId，value是技能是否托管的信息）

    /// <summary>
    /// Raised by SetSkillFits after the slots are rebuilt, and by SetSkillLockState.
    /// </summary>
    public static Action OnFitSkillChange;
    public static Action OnDefeseSkillFitChange;
    public static Action OnActiveSkillChange;
    public static Action<PlayerSkillModel> OnOneActiveSkillChange;        //单条技能信息改变时触发
    public static Action OnPassiveSkillChange;
    public static Action OnHanupSkillChange;
    public static Action onClientSkillChange;
    /// <summary>
    /// Raised from UpdateSkill before the new skill is unlocked and before its tip window opens.
    /// </summary>
    public static Action<PlayerSkillModel> OnGetNewSkillEvts;

    #endregion

    #region 单例方法部分

    #region 当对象脚本销毁的时候调用相关事件注销

    /// <summary>
    /// Removes exactly the three handlers Awake adds; the two must stay paired, or a destroyed
    /// instance keeps receiving push events.
    /// </summary>
    void OnDestroy()
    {
        ZoneObjectService.OnSelfLvChangeEvt -= UpdatePlayerSkillAboutRedPoint;
        EventService.GSPushEvents.OnUpdateDefenseSkillFit -= OnUpdateDefenseSkillFit;
        EventService.GSPushEvents.OnUpdateZSkillBox -= OnUpdateZSkillBox;
    }

    #endregion
    #region 唤醒的时候调用相关事件监听

    /// <summary>
    /// The handlers are per instance, but the data they update is static and shared.
    /// </summary>
    void Awake()
    {
        ZoneObjectService.OnSelfLvChangeEvt += UpdatePlayerSkillAboutRedPoint;//当玩家人物等级发生改变的时候通知相关技能按钮红点提示发生改变
        EventService.GSPushEvents.OnUpdateDefenseSkillFit += OnUpdateDefenseSkillFit;
        EventService.GSPushEvents.OnUpdateZSkillBox += OnUpdateZSkillBox;
    }

    /// <summary>
    /// UpdateRoleSkill does nothing while GetMainRole returns null.
    /// </summary>
    void onMainRoleCreated()
    {
        UpdateRoleSkill();//主角初始化完成之后再派发技能信息
    }

    #endregion

    #region 玩家技能LV改变设置信息--引导功能需求
    /// <summary>
    /// Flags each player skill whose required level equals the new level exactly. For example,
    /// reaching level 10 flags only skills that need level 10, not skills unlocked earlier. Each
    /// changed model is notified, then the whole set once.
    /// </summary>
    private void UpdatePlayerSkillAboutRedPoint()
    {
        PlayerSkillModelSet set = skillSet;
        for (int i = 0, count = set.count; i < count; i++)
        {
            PlayerSkillModel modelAt = set.GetModelAt(i);
            if (modelAt == null)
                continue;
            if (modelAt.GetSkillNeedLv == ZoneObjectService.selfLevel && modelAt.isPlayerSkill)
            {
                modelAt.isLevelUpUnclock = true;
                modelAt.NotifyDatumChange();
            }
        }
        // The set is notified even when no model matched.
        set.NotifyDatumChange();
    }

    #endregion
    #endregion

    #region 后台数据接口方法

    /// <summary>
    /// Casts each entry of the pushed defense fit list to int and rebuilds the defensive slots; a
    /// request without that field changes nothing.
    /// </summary>
    private void OnUpdateDefenseSkillFit(game_s2c_update_defense_skill_fit.request request)
    {
        if (request.HasDefense_skill_fit)
        {
            SetDefeseSkillFits(request.defense_skill_fit.ConvertAll(x => (int)x));
        }
    }

    /// <summary>
    /// Passes updateCD true, so each updated skill's cooldown also reaches AssistService when a
    /// main role exists; reconnect is treated as false.
    /// </summary>
    private void OnUpdateZSkillBox(game_s2c_update_z_skill_box.request request)
    {
        if (request.HasSkill_box)
        {
            UpdateSkills(request.skill_box, true,false);
        }
    }


    /// <summary>
    /// Turns each object into an int through ToString and TransStrToInt, skips zeros, and replaces
    /// clientSkillList. For example, ["0","1201"] leaves one model, for 1201. A null argument
    /// returns early and keeps the previous list.
    /// </summary>
    public static void CreateClientSkill(List<object> skills)
    {
        if (skills == null)
        {
            return;
        }
        List<int> arr = skills.ConvertAll(x => MathHelper.TransStrToInt(x.ToString()));

        if (arr == null)
        {
            return;
        }
        // Cleared only after the input has been converted, so an early return leaves the old
        // entries in place.
        clientSkillList.Clear();
        for (int i = 0, count = arr.Count; i < count; i++)
        {
            if(arr[i].Equals(0))
            {
                continue;
            }
            PlayerSkillModel skillModel = SetService.FindElseCreatePlayerSkillModel(skillSet, arr[i], arr[i]);
            if(skillModel != null)
            {
                clientSkillList.Add(skillModel);
            }
            
        }
        if(onClientSkillChange != null)
        {
            onClientSkillChange();
        }        
    }

    /// <summary>
    /// 根据职业加载Player技能
    /// </summary>
    public static void LoadSkillsByCareer(int career)
    {
        // Empties skillSet, then scans every table row. It keeps active skills whose career list
        // contains the given career: attack-or-status rows at any level, and self rows only at
        // level 1. Rows with cfgId 0 are skipped.
        skillSet.ClearModel();
        for (int i = 0; i < skillLoader.sheet.entryCount; i++)
        {
            int cfgId = skillLoader.GetcfgIdByIndex(i, 0);
            if (cfgId.Equals(0))
                continue;
            int careerMask = skillLoader.GetcareerMaskByIndex(i, 0);
            List<int> careers = null;
            // A row whose parsed career list is null never matches.
            MathHelper.ParseCareer(careerMask, out careers);
            int skillTypeV = skillLoader.GetskillTypeByIndex(i, 0);
            int actTypeV = skillLoader.GetactTypeByIndex(i, 0);
            int levelV = skillLoader.GetlevelByIndex(i, 0);
            if (skillTypeV == (int)ProtoTable.SkillTable.eSkillType.SKILL_ACTIVE && careers != null && careers.Contains(career))//找到所有玩家技能
            {
                if (actTypeV == (int)ProtoTable.SkillTable.eActType.SKILL_ATTACK_OR_STATUS)
                    SetService.FindElseCreatePlayerSkillModel(skillSet, cfgId, cfgId);
                else if (actTypeV == (int)ProtoTable.SkillTable.eActType.SKILL_SELF)
                {
                    if (levelV.Equals(1))
                        SetService.FindElseCreatePlayerSkillModel(skillSet, cfgId, cfgId);
                }
            }
        }
        // Listeners get a single data-change notification after the whole scan.
        skillSet.NotifyDataChange();
    }

    /// <summary>
    /// Uses the same find-else-create call as every writer in this class, with the id passed as
    /// both arguments.
    /// </summary>
    public static PlayerSkillModel GetSkillById(int skillId)
    {
        return SetService.FindElseCreatePlayerSkillModel(skillSet, skillId, skillId);
    }

    /// <summary>
    /// 获取对应职业的普通技能（一定是首次使用技能Popup）
    /// </summary>
    /// <returns></returns>
    public static PlayerSkillModel GetNormalSkill()
    {
        // Returns the first normal skill valid for the current career, and marks it unlocked as a
        // side effect of reading it.
        PlayerSkillModel model = skillSet.FindModel(x => x.isNormalSkill && x.careerValid(ZoneObjectService.selfCareer));
        if (model != null)
            model.isUnLock = true;
        return model;
    }

    public static List<PlayerSkillModel> GetNormalSkillList()
    {
        // Returns a fresh list on each call; UpdateRoleSkill appends equipped skills to it.
        List<PlayerSkillModel> models = skillSet.FindAllModel(x => x.isNormalSkill && x.careerValid(ZoneObjectService.selfCareer));
        return models;
    }

    /// <summary>
    /// 获取已装备技能，根据对应的技能位置
    /// </summary>
    /// <param name="pos"></param>
    /// <returns></returns>
    public static PlayerSkillModel GetAssemblySkillByPos(int pos, bool isDefault = true)
    {
        //eSkillPosType:['USE_SLOTPOS_1'=>1, 'USE_SLOTPOS_2'=>2, 'USE_SLOTPOS_3'=>3, 'USE_SLOTPOS_4'=>4]（4—3—2—1）
        PlayerSkillModel model = null;
        // An empty slot returns the table default when isDefault is true, and null when it is
        // false.
        skillAssemblyDict.TryGetValue(pos, out model);
        if (isDefault && model == null)
            model = GetActiveSkillByAssemblyPos(pos);//如果找不到技能，则允许返回默认的局外技能
        return model;
    }

    /// <summary>
    /// Empty defensive slots fall back to the same active default as empty normal slots.
    /// </summary>
    public static PlayerSkillModel GetDefeseSkillAssemblyByPos(int pos, bool isDefault = true)
    {
        PlayerSkillModel model = null;
        defeseSkillAssemblyDict.TryGetValue(pos, out model);
        if (isDefault && model == null)
            model = GetActiveSkillByAssemblyPos(pos);
        return model;
    }

    /// <summary>
    /// Copies the values in dictionary enumeration order, so callers may change the list without
    /// touching the slots.
    /// </summary>
    public static List<PlayerSkillModel> GetAllAssemblySkill()
    {
        List<PlayerSkillModel> skills = new List<PlayerSkillModel>();
        foreach (KeyValuePair<int, PlayerSkillModel> model in skillAssemblyDict)
        {
            skills.Add(model.Value);
        }
        return skills;
    }

    /// <summary>
    /// 默认主动技能
    /// 默认主动技能的概念，每个玩家在PlayerSkill表里对应职业均有一个isEvolutionDefault=1的技能，这个技能叫默认技能
    /// 存在该技能是为了解决玩家刚进游戏没有装备技能，那么显示哪些技能，当鼠标移到技能信息弹窗显示的是哪些技能
    /// 这个时候这些技能显示的信息就是针对isEvolutionDefault==true这个技能的信息(包括技能信息 技能描述 技能区域 技能引导等)
    /// </summary>
    /// <param name="fitPos"></param>
    /// <returns></returns>
    public static PlayerSkillModel GetActiveSkillByAssemblyPos(int fitPos)
    {
        // Returns the first match, or null when the career has no default for that slot.
        return skillSet.FindModel(x => x.isActiveSkill && x.careerValid(ZoneObjectService.selfCareer) && x.fitPos.Equals(fitPos) && x.isEvolutionDefault);
    }

    #region 被动技能
    /// <summary>
    /// Starts with server passives of the given type, then adds client skills of that type only
    /// where no collected entry shares the same type and fitPos. For example, a server skill at
    /// fitPos 2 plus client skills at fitPos 2 and 3 give the server skill and the client skill at
    /// 3. The check runs against the growing list, so of two client skills at one fitPos, only the
    /// first is kept.
    /// </summary>
    public static List<PlayerSkillModel> GetPassiveSkillByType(int skillType)
    {
        List<PlayerSkillModel> cacheskills = skillSet.FindAllModel(x => passiveSkillList.Contains(x) && x.skillType == skillType);
        List<PlayerSkillModel> allskill = skillSet.FindAllModel(x => clientSkillList.Contains(x) && x.skillType == skillType);
        for (int i = 0, d = allskill.Count; i < d; i++)
        {
            if (cacheskills.Find(x => x.skillType == allskill[i].skillType && x.fitPos == allskill[i].fitPos) == null)
                cacheskills.Add(allskill[i]);
        }
        return cacheskills;
    }

    /// <summary>
    /// 根据Type位置获取数据
    /// </summary>
    /// <param name="skillType"></param>
    /// <param name="fitPos"></param>
    /// <returns></returns>
    public static PlayerSkillModel GetPassiveSkillByTypePos(int skillType, int fitPos)
    {
        // Looks only at server passives; client skills are not considered here.
        return skillSet.FindModel(x => passiveSkillList.Contains(x) && x.skillType == skillType && x.fitPos == fitPos);
    }
    #endregion

    /// <summary>
    /// 技能进化技能列表
    /// </summary>
    /// <param name="fitPos"></param>
    /// <returns></returns>
    public static List<PlayerSkillModel> GetActiveEvolutionSkillListByPos(int fitPos)
    {
        // Excludes the default skill and orders the rest by ascending evolutionType, so callers
        // can take index 0 and 1 as the first two evolutions.
        List<PlayerSkillModel> lists = skillSet.FindAllModel(x => x.isActiveSkill && x.careerValid(ZoneObjectService.selfCareer) && x.fitPos.Equals(fitPos) && !x.isEvolutionDefault);
        lists.Sort(new PlayerSkillModelEvolutionSort());//根据evolutionType字段排序
        return lists;
    }

    /// <summary>
    /// 获得某个槽位的被动技能
    /// </summary>
    /// <param name="fitPos"></param>
    /// <returns></returns>
    public static PlayerSkillModel GetPassiveSkillByPos(int fitPos)
    {
        // Prefers the passive equipped at that slot. Otherwise it takes whichever career passive
        // at the slot PlayerSkillModelLvSort places first, and returns null when there is none.
        PlayerSkillModel model = null;
        passiveSkillAssemblyDict.TryGetValue(fitPos, out model);
        if (model == null)
        {
            List<PlayerSkillModel> models = skillSet.FindAllModel(x => x.isPassiveSkill && x.careerValid(ZoneObjectService.selfCareer) && x.fitPos.Equals(fitPos));
            if (models != null && models.Count > 0)
            {
                models.Sort(new PlayerSkillModelLvSort());
                model = models[0];
            }
        }
        return model;
    }

    /// <summary>
    /// Subtracts the bonus levels from the shown level: level 7 with levelPlus 2 gives 5. A null
    /// skill gives 0.
    /// </summary>
    public static int GetSkillReallyLv(PlayerSkillModel skill)
    {
        int lv = 0;
        if (skill != null)
        {
            lv = skill.level - skill.levelPlus;
        }
        return lv;
    }

    /// <summary>
    /// 根据位置和星级查找被动信息（如果找不到数据，就去对应等级的配置表找没有数据）
    /// </summary>
    /// <param name="pos"></param>
    /// <param name="lv"></param>
    /// <returns></returns>
    public static PlayerSkillModel GetPassiveSkillByPosAndLv(int pos, int lv)
    {
        // Tries skillSet first. On a miss it scans table rows for a self-type row matching the
        // current career, level and fitPos, and creates the model from the first such row. It
        // returns null when no row matches.
        PlayerSkillModel model = skillSet.FindModel(x => x.isPassiveSkill && x.careerValid(ZoneObjectService.selfCareer) && x.level.Equals(lv) && x.fitPos.Equals(pos));
        if (model == null)
        {
            for (int i = 0; i < CfgService.gPlayerSkillModelCSVCfgLoader.sheet.entryCount; i++)
            {
                int sActTypeV = CfgService.gPlayerSkillModelCSVCfgLoader.GetactTypeByIndex(i, 0);
                int fitPosV = CfgService.gPlayerSkillModelCSVCfgLoader.GetfitPosByIndex(i, 0);
                int levelV = CfgService.gPlayerSkillModelCSVCfgLoader.GetlevelByIndex(i, 0);
                int careerMask = CfgService.gPlayerSkillModelCSVCfgLoader.GetcareerMaskByIndex(i, 0);
                List<int> careers = null;
                MathHelper.ParseCareer(careerMask, out careers);

                if (sActTypeV == (int)ProtoTable.SkillTable.eActType.SKILL_SELF && careers != null && careers.Contains(ZoneObjectService.selfCareer)
                    && levelV == lv && fitPosV == pos)//SKILL_SELF为验证是否是被动技能
                {
                    int cfgId = CfgService.gPlayerSkillModelCSVCfgLoader.GetcfgIdByIndex(i, 0);
                    model = SetService.FindElseCreatePlayerSkillModel(skillSet, cfgId, cfgId);
                    break;
                }
            }
        }
        return model;
    }

    #region 需求统一Active主动技能顺序

    public static List<PlayerSkillModel> GetCurCareerAllActive()
    {
        // Leaves out normal skills and those flagged isEvolutionIngor, then sorts unlocked skills
        // first.
        List<PlayerSkillModel> models = skillSet.FindAllModel(x => x.isActiveSkill && x.isPlayerSkill &&  x.careerValid(ZoneObjectService.selfCareer) && !x.isNormalSkill && !x.isEvolutionIngor);
        if (models != null)
        {
            models.Sort(new PlayerSkillModelActiveSort());
        }
        return models;
    }

    #endregion

    /// <summary>
    /// 设置技能托管
    /// </summary>
    /// <param name="str"></param>
    public static void SetSkillHandUp(string str)
    {
        // Expects "id:flag" pairs separated by ';', where any flag above 0 means on. For example,
        // "1201:1;1305:0" turns 1201 on and 1305 off. Pairs with fewer than two parts are skipped.
        List<string> list = MathHelper.ParseStringList(str, ';');
        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                List<string> tmpList = MathHelper.ParseStringList(list[i], ':');
                if (tmpList != null && tmpList.Count >= 2)
                {
                    int skillId = CustConvert.CastTo<int>(tmpList[0]);
                    bool isAutoHandUp = CustConvert.CastTo<int>(tmpList[1]) > 0;
                    if (handupSkillDict.ContainsKey(skillId))
                    {
                        handupSkillDict[skillId] = isAutoHandUp;
                    }
                    else
                    {
                        handupSkillDict.Add(skillId, isAutoHandUp);
                    }
                    // The flag is also copied onto the model so readers of the model see it
                    // without the dictionary.
                    PlayerSkillModel model = SetService.FindElseCreatePlayerSkillModel(skillSet, skillId, skillId);
                    if (model != null)
                    {
                        model.isAutoHandUp = isAutoHandUp;
                    }
                }
            }
        }
        // Runs even when nothing was parsed, so the role skills and hotbar are refreshed either
        // way.
        UpdateRoleSkill();
        if (OnHanupSkillChange != null)
        {
            OnHanupSkillChange();//这里通知热键栏更新
        }
    }

    /// <summary>
    /// 保存技能托管
    /// </summary>
    /// <param name="skillId"></param>
    /// <param name="value"></param>
    public static void SavaSkillHandUp(int skillId, bool value)
    {
        // Serialises every dictionary entry, replacing the value for skillId or appending it when
        // absent. For example, {1201:on} with (1305,false) gives "1201:1;1305:0;". The dictionary
        // itself is only changed by SetSkillHandUp, which is handed to SaveData as the callback.
        string str = string.Empty;
        bool findFlag = false;
        foreach (KeyValuePair<int, bool> kvp in handupSkillDict)
        {
            str += kvp.Key;
            str += ":";
            if (kvp.Key.Equals(skillId))
            {
                str += value ? 1 : 0;
                findFlag = true;
            }
            else
            {
                str += kvp.Value ? 1 : 0;
            }
            str += ";";
        }
        if (!findFlag)
        {
            str += skillId;
            str += ":";
            str += value ? 1 : 0;
            str += ";";
        }

        Singleton<ClientDataService>.instance.SaveData(PlayerClientDataType.AutoHandupSkill, str, SetSkillHandUp);
    }

    /// <summary>
    /// 玩家技能进阶技能进阶组
    /// </summary>
    /// <returns></returns>
    public List<SkillFitGroupModel> GetSelfSkillFitGroups(SkillFitGroupModel.ShowType type)
    {
        // Always builds four groups, one each for slots 1 to 4. Left and right are the first two
        // evolutions in evolutionType order, and any further ones are not shown. Center is the
        // equipped or defensive skill, depending on type; other show types leave center unset.
        List<SkillFitGroupModel> group = new List<SkillFitGroupModel>();
        for (int i = 1; i <= 4; i++)
        {
            SkillFitGroupModel sGroup = new SkillFitGroupModel();
            sGroup.cfgId = i;
            //技能固定槽位，不要改动
            /*
            eSkillPosType:
            [
                'USE_SLOTPOS_1' => 1,
                'USE_SLOTPOS_2' => 2,
                'USE_SLOTPOS_3' => 3,
                'USE_SLOTPOS_4' => 4
            ]
            */
            sGroup.fitPos = i;
            sGroup.showType = type;

            List<PlayerSkillModel> ngs = GetActiveEvolutionSkillListByPos(i);
            if (ngs != null)
            {
                if (ngs.Count > 0)
                    sGroup.left = ngs[0];
                if (ngs.Count > 1)
                    sGroup.right = ngs[1];
            }

            if (type == SkillFitGroupModel.ShowType.Self)
                sGroup.center = GetAssemblySkillByPos(i);
            else if (type == SkillFitGroupModel.ShowType.Defensive)
                sGroup.center = GetDefeseSkillAssemblyByPos(i);
            group.Add(sGroup);
        }
        return group;
    }

    /// <summary>
    /// 服务器下发角色技能装备位置列表
    /// </summary>
    /// <param name="skillFitList"></param>
    public void SetSkillFits(List<int> skillFitList)
    {
        // A null list leaves the current slots untouched. Otherwise list index i fills slot i+1,
        // and ids of 0 or less leave that slot empty. For example, [1201,0,1305] fills slots 1 and
        // 3.
        if (skillFitList == null)
            return;
        foreach (KeyValuePair<int, PlayerSkillModel> model in skillAssemblyDict)
        {
            // The reset must come before Clear; once the dictionary is cleared, the previously
            // equipped models can no longer be reached, and they would stay marked as equipped.
            model.Value.isEquiped = false;//先重置所有isEquiped属性值
        }
        skillAssemblyDict.Clear();

        for (int i = 0; i < skillFitList.Count; i++)
        {
            int skillId = skillFitList[i];
            if (skillId <= 0)
                continue;
            PlayerSkillModel model = SetService.FindElseCreatePlayerSkillModel(skillSet, skillId, skillId);
            if (model != null)
            {
                model.isEquiped = true;
                int pos = i + 1;
                if (skillAssemblyDict.ContainsKey(pos))
                    skillAssemblyDict[pos] = model;
                else
                    skillAssemblyDict.Add(pos, model);
            }
        }

        if (OnFitSkillChange != null)
            OnFitSkillChange();
    }

    /// <summary>
    /// Uses the same scheme as SetSkillFits, but sets isPvp1V1Defensive and fills the defensive
    /// dictionary.
    /// </summary>
    public void SetDefeseSkillFits(List<int> defeseSkillFitList)
    {
        if (defeseSkillFitList == null)
            return;
        foreach (KeyValuePair<int, PlayerSkillModel> model in defeseSkillAssemblyDict)
        {
            model.Value.isPvp1V1Defensive = false;
        }
        defeseSkillAssemblyDict.Clear();
        for (int i = 0; i < defeseSkillFitList.Count; i++)
        {
            int skillId = defeseSkillFitList[i];
            if (skillId <= 0)
                continue;
            PlayerSkillModel model = SetService.FindElseCreatePlayerSkillModel(skillSet, skillId, skillId);
            if (model != null)
            {
                model.isPvp1V1Defensive = true;
                int pos = i + 1;
                if (defeseSkillAssemblyDict.ContainsKey(pos))
                    defeseSkillAssemblyDict[pos] = model;
                else
                    defeseSkillAssemblyDict.Add(pos, model);
            }
        }
        if (OnDefeseSkillFitChange != null)
            OnDefeseSkillFitChange();
    }


    /// <summary>
    /// 服务器下发角色对应的主动技能列表
    /// </summary>
    /// <param name="list"></param>
    public void SetSkills(List<skillply> list, bool isReconnect)
    {
        UpdateSkills(list, false, isReconnect);
    }

    /// <summary>
    /// 服务器下发对应的被动技能
    /// </summary>
    /// <param name="list"></param>
    public void SetPassiveSkills(List<skillply> list)
    {
        UpdatePassiveSkills(list);
    }

    /// <summary>
    /// Applies whichever parts the packet carries, in this order: active skills, passives, equip
    /// slots. It ends with UpdateRoleSkill, so AssistService gets the equipped list after the slots
    /// are rebuilt.
    /// </summary>
    public void UpdateSkillsBox(game_s2c_update_skill_box.request request)
    {
        if (request.HasSkill_box)
        {
            UpdateSkills(request.skill_box, false,false);
        }
        if (request.HasPassive_skill_box)
        {
            UpdatePassiveSkills(request.passive_skill_box);
        }
        if (request.HasSkill_fit)
        {
            SetSkillFits(request.skill_fit.ConvertAll(x => (int)x));
        }
        UpdateRoleSkill();
    }

    /// <summary>
    /// 服务器下发对于信息
    /// </summary>
    /// <param name="data"></param>
    private static void UpdateSkills(List<skillply> data, bool updateCD, bool isReconnect)
    {
        // Passes update false, so OnOneActiveSkillChange is not raised per skill; instead one
        // OnActiveSkillChange follows the whole batch. Ids of 0 are skipped.
        for (int i = 0, count = data.Count; i < count; i++)
        {
            skillply datum = data[i];
            if (datum.id.Equals(0L))
            {
                continue;
            }
            UpdateSkill(datum, false, updateCD,isReconnect);
        }
        if (OnActiveSkillChange != null)
        {
            OnActiveSkillChange();
        }
    }

    /// <summary>
    /// A skill counts as newly learned only if it is still locked, is not a normal skill, the game
    /// has been entered, it is a player skill, and this is not a reconnect. A new default skill
    /// stays locked while the event fires and the tip opens; every other skill is unlocked. Server
    /// data is applied after that.
    /// </summary>
    public static void UpdateSkill(skillply datum, bool update, bool updateCD,bool isReconnect)
    {
        int skillId = (int)datum.id;
        PlayerSkillModel model = SetService.FindElseCreatePlayerSkillModel(skillSet, skillId, skillId);
        if (model != null)
        {
            model.isNewGetSkill = !model.isUnLock && !model.isNormalSkill && GameService.isEnterGame && model.isPlayerSkill;//刷新并判断是否是新学习技能
            // After a reconnect, skills the server resends never count as new.
            model.isNewGetSkill &= !isReconnect;
            if (model.isNewGetSkill)
            {
                if (OnGetNewSkillEvts != null)
                {
                    OnGetNewSkillEvts(model);
                }
                if (!model.isEvolutionDefault)
                {
                    model.isUnLock = true;//进阶技能的话，直接解锁
                }

            }
            else
            {
                model.isUnLock = true;
            }
            // Opens the tip window only when isNewGetSkill was set above.
            GetNewSkillTips(model);
            model.FillServerData(datum, updateCD);
            RoleModel role = ZoneObjectService.GetMainRole();
            // The cooldown is passed on only when updateCD is set and a main role exists.
            if (updateCD && role != null)
            {
                AssistService._UpdateSkillCD(model.cfgId, model.realCDTime);
            }
            model.NotifyDatumChange();
            // The whole set is notified once per skill, so a batch of N skills notifies it N
            // times.
            skillSet.NotifyDataChange();
        }
        // This sits outside the null check, so listeners can receive a null model.
        if (update && OnOneActiveSkillChange != null)
        {
            OnOneActiveSkillChange(model);
        }
    }

    //技能解锁的接口接收，更新技能锁定状态
    public static void SetSkillLockState(int skillId, bool state)
    {
        // Sets the lock state directly, refreshes the role's skills and raises OnFitSkillChange;
        // an unknown id that yields no model changes nothing.
        PlayerSkillModel model = SetService.FindElseCreatePlayerSkillModel(skillSet, skillId, skillId);
        if (model != null)
        {
            model.isUnLock = state;
            UpdateRoleSkill();
            if (OnFitSkillChange != null)
                OnFitSkillChange();
        }
    }


    /// <summary>
    /// 服务器下发对应的被动技能信息
    /// </summary>
    /// <param name="data"></param>
    private static void UpdatePassiveSkills(List<skillply> data)
    {
        // Marks as locked any equipped passive whose cfgId is missing from the new packet, but
        // leaves it in the dictionary.
        using (var sdEnum = passiveSkillAssemblyDict.GetEnumerator())
        {
            while (sdEnum.MoveNext())
            {
                KeyValuePair<int, PlayerSkillModel> kDic = sdEnum.Current;
                if (data.Exists(x => x.id == kDic.Value.cfgId) == false)
                {
                    kDic.Value.isUnLock = false;
                }
            }
        }

        for (int i = 0, count = data.Count; i < count; i++)
        {
            skillply datum = data[i];

            if (datum.id.Equals(0L))
            {
                continue;
            }
            PlayerSkillModel model = UpdatePassiveSKill(datum);
            if (model != null)
            {

                // A skill going into an occupied slot replaces the old one and is never treated as
                // new. A skill filling an empty slot counts as new only after the game has been
                // entered.
                if (passiveSkillAssemblyDict.ContainsKey(model.fitPos))
                {
                    passiveSkillAssemblyDict[model.fitPos] = model;
                    model.isNewGetSkill = false;
                }
                else
                {
                    passiveSkillAssemblyDict.Add(model.fitPos, model);
                    model.isNewGetSkill = GameService.isEnterGame;
                }
                GetNewSkillTips(model);
            }
        }

        // The list is rebuilt after the dictionary, so OnPassiveSkillChange listeners see both
        // updated.
        UpdatePassiveList(data);

        if (OnPassiveSkillChange != null)
        {
            OnPassiveSkillChange();
        }
    }

    /// <summary>
    /// Clears the list, then refills it from the packet, skipping ids of 0.
    /// </summary>
    private static void UpdatePassiveList(List<skillply> data)
    {
        passiveSkillList.Clear();

        for (int i = 0, count = data.Count; i < count; i++)
        {
            skillply datum = data[i];
            if (datum.id.Equals(0L))
            {
                continue;
            }
            PlayerSkillModel model = SetService.FindElseCreatePlayerSkillModel(skillSet, (int)datum.id, (int)datum.id);
            if (model != null)
            {
                passiveSkillList.Add(model);
            }
        }
    }

    /// <summary>
    /// Passives are always unlocked and filled without a cooldown update.
    /// </summary>
    private static PlayerSkillModel UpdatePassiveSKill(skillply datum)
    {
        int skillId = (int)datum.id;
        PlayerSkillModel model = SetService.FindElseCreatePlayerSkillModel(skillSet, skillId, skillId);
        if (model != null)
        {
            model.isUnLock= true;
            model.FillServerData(datum, false);
        }
        return model;
    }
    #endregion

    #region 设计师表数据接口方法
    /// <summary>
    /// Shortcut to the skill configuration table that LoadSkillsByCareer scans.
    /// </summary>
    private static PlayerSkillModelCSVCfgLoader skillLoader { get { return CfgService.gPlayerSkillModelCSVCfgLoader; } }
    #endregion

    #region 逻辑表数据
    /// <summary>
    /// The shared model set that every lookup and update in this class reads and writes.
    /// </summary>
    public static PlayerSkillModelSet skillSet { get { return SetService.gPlayerSkillModelSet; } }
    #endregion

    #region 逻辑方法接口

    #region 技能弹窗
    /// <summary>
    /// Opens the new-skill window only for a non-null skill flagged isNewGetSkill.
    /// </summary>
    private static void GetNewSkillTips(PlayerSkillModel skill)
    {
        if (skill != null && skill.isNewGetSkill)
        {
            UIDefWinService.OpenGetNewSkillTips(skill);
        }
    }
    #endregion

    /// <summary>
    /// 设置对应的主角技能信息
    /// </summary>
    public static void UpdateRoleSkill()
    {
        // Does nothing without a main role. Otherwise it sends the normal skills followed by the
        // equipped skills, in slot enumeration order.
        RoleModel role = ZoneObjectService.GetMainRole();
        if (role != null)
        {
            var sSkills = GetNormalSkillList();
            sSkills.AddRange(GetAllAssemblySkill());
            AssistService._UpdateSkills(sSkills);
        }
    }
    #endregion

    #region 逻辑数据

    /// <summary>
    /// Checks layer 1 of the self ability mask.
    /// </summary>
    public bool canUseSkill
    {
        get { return LayerBase<RoleAbilityStruct>.LayerInMask(1, ZoneObjectService.selfAbilityMask); }
    }

    /// <summary>
    /// Checks layer 5 of the same mask.
    /// </summary>
    public bool canUseBasicSkill
    {
        get { return LayerBase<RoleAbilityStruct>.LayerInMask(5, ZoneObjectService.selfAbilityMask); }
    }
    #endregion

    #region ClearRef
    /// <summary>
    /// Prunes invalid references from the three slot dictionaries, and removes delegates with null
    /// targets from seven of the static events.
    /// </summary>
    public static void ClearUnvalidRef()
    {
        CollectionsHelper.ClearUnvalidRefValue(skillAssemblyDict);
        CollectionsHelper.ClearUnvalidRefValue(defeseSkillAssemblyDict);
        CollectionsHelper.ClearUnvalidRefValue(passiveSkillAssemblyDict);
        OnFitSkillChange = (Action)DelegateHelper.ClearNullTarget(OnFitSkillChange);
        OnDefeseSkillFitChange = (Action)DelegateHelper.ClearNullTarget(OnDefeseSkillFitChange);
        OnActiveSkillChange = (Action)DelegateHelper.ClearNullTarget(OnActiveSkillChange);
        OnOneActiveSkillChange = (Action<PlayerSkillModel>)DelegateHelper.ClearNullTarget(OnOneActiveSkillChange);
        OnPassiveSkillChange = (Action)DelegateHelper.ClearNullTarget(OnPassiveSkillChange);
        OnHanupSkillChange = (Action)DelegateHelper.ClearNullTarget(OnHanupSkillChange);
        OnGetNewSkillEvts = (Action<PlayerSkillModel>)DelegateHelper.ClearNullTarget(OnGetNewSkillEvts);
    }
    #endregion
}

#region 排序

/// <summary>
/// 根据技能配置表特定显示顺序
/// </summary>
public class PlayerSkillModelActiveSort : IComparer<PlayerSkillModel>
{
    #region IComparer<PlayerSkillModel> 成员

    /// <summary>
    /// Unlocked skills come before locked ones; within the same lock state, lower evolutionType
    /// comes first. For example, a locked skill with type 1 sorts after an unlocked skill with type
    /// 3.
    /// </summary>
    public int Compare(PlayerSkillModel l, PlayerSkillModel r)
    {
        int ret = 0;
        if (r.isUnLock && !l.isUnLock)
        {
            ret = 1;
        }
        else if (!r.isUnLock && l.isUnLock)
        {
            ret = -1;
        }
        else
        {
            ret = l.evolutionType.CompareTo(r.evolutionType);
        }

        return ret;
    }

    #endregion
}

/// <summary>
/// 排序进化技能
/// </summary>
public class PlayerSkillModelEvolutionSort : IComparer<PlayerSkillModel>
{
    #region IComparer<PlayerSkillModel> 成员

    /// <summary>
    /// Orders by ascending evolutionType only; equal types compare as 0.
    /// </summary>
    public int Compare(PlayerSkillModel l, PlayerSkillModel r)
    {
        return l.evolutionType.CompareTo(r.evolutionType);
    }

    #endregion
}

#endregion
