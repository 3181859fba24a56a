/*
 * Holds config-driven skill data for player, pet and monster skills together with per-player
 * runtime state (cooldown end time, equip and unlock flags), and checks whether a skill can be
 * learned or upgraded. DoCfgLoaded parses the raw config strings and mask into lists and converts
 * the cooldown, so the parsed lists and careerValid only work after it has run. Server updates
 * arrive through FillServerData, which feeds leftTime and atCDing. The same file defines the slot
 * grouping, damage-type icon entries and head-icon models; head icons take their lock state from
 * server end times and check unlock conditions against reach events or item costs.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;

[InstModel("conf_cli_skill_skill",typeof(int))]
public class PlayerSkillModel : ModelBase
{
    [ModelField("skill_type")]
    public int skillType;

    [ModelField("act_type")]
    public int actType;

    [ModelField("group_idx")]
    public bool isNormalSkill;

    [ModelField("get_level")]
    public int GetSkillNeedLv;

    [ModelField("fit_pos")]
    public int fitPos;

    /// <summary>
    /// Raw item string; learnConsume is parsed from it in DoCfgLoaded and stays unset until then.
    /// </summary>
    [ModelField("learn_consume")]
    public string learnConsumeStr;
    public List<ItemInfoModel> learnConsume;

    /// <summary>
    /// Raw upgrade cost. CheckCanPetSkillUpgrade reads this level's parsed list;
    /// CheckCanUpgradePassiveSkill reads the list of the row found for the current passive level.
    /// </summary>
    [ModelField("levelup_consume")]
    public string upgradeConsumeStr;
    public List<ItemInfoModel> upgradeConsume;

    /// <summary>
    /// Zero marks the last level, and both upgrade checks report levelMax on it.
    /// </summary>
    [ModelField("next_level_id")] 
    public int nextLevelId;
    
    [ModelField("evolution_type")]
    public int evolutionType;

    [ModelField("sign_type")]
    public string signType;

    [ModelField("is_default_auto_handup")]
    public bool isDefaultAutoHandup;

    [ModelField("skill_video")]
    public string skillVideo;

    [ModelField("skill_video_img")]
    public string skillVideoImg;

    /// <summary>
    /// Bit mask turned into the careers list by DoCfgLoaded; careerValid reads only the list.
    /// </summary>
    [ModelField("career_mask")]
    public int careerMask;
    public List<int> careers;

    /// <summary>
    /// Read from config in milliseconds and replaced with whole seconds in DoCfgLoaded, so 1500
    /// becomes 1.
    /// </summary>
    [ModelField("cd_time")]
    public int cdTime;

    [ModelField("is_auto_get")]
    public bool isAtuoGet;

    [ModelField("max_manual_level")]
    public int maxUpLv;

    [ModelField("quality")]
    public int quality;

    [ModelField("short_desc")]
    public int short_desc_id;

    [TextField("short_desc_id")]
    public TextModel shortDescTxt;

    [ModelField("icon_main")]
    public string iconMain;

    [ModelField("skill_tip_pic")]
    public string skillTipPic;

    [ModelField("show_dmg_type")]
    public string showDmgType;

    [ModelField("get_condition_list")]
    public string getConditionList;

    /// <summary>
    /// Links to the base and the two evolution variants; GetEquipd walks evolution1 and evolution2
    /// to find the equipped one.
    /// </summary>
    public PlayerSkillModel baseSkill;

    public PlayerSkillModel evolution1;
    public PlayerSkillModel evolution2;

    public bool isEquiped;

    /// <summary>
    /// Set by FillServerData and turned into remaining seconds by leftTime.
    /// </summary>
    public long serVaildTime; // sec
	/// <summary>
	/// Snapshot of leftTime taken when the server last updated the cooldown; later reads of
	/// leftTime do not change it.
	/// </summary>
	public float realCDTime; // real time
	public bool isUnLock;
	/// <summary>
	/// Backing list for skillDmgTypes, built on the first read.
	/// </summary>
	private List<PlayerSkillDmgTypeModel> mSkillDmgTypes = null;
	/// <summary>
	/// Set from the server's level_plus in FillServerData.
	/// </summary>
	public int levelPlus;
    public bool isShow = true;
    /// <summary>
    /// Starts as the config default isDefaultAutoHandup when config loads and can then be changed
    /// at runtime.
    /// </summary>
    public bool isAutoHandUp;
    public bool isWillBring;
    public bool isNewGetSkill;

    /// <summary>
    /// Skill type codes from config: 1 player, 4 pet, 2 monster.
    /// </summary>
    public bool isPlayerSkill{ get { return skillType == 1; } }

    public bool isPetSkill { get { return skillType == 4; } }

    public bool isMonsterSkill { get { return skillType == 2; } }


    /// <summary>
    /// Activation codes: 1 active, 2 passive, 3 automatic.
    /// </summary>
    public bool isActiveSkill { get { return actType == 1; } }

    public bool isPassiveSkill { get { return actType == 2; } }

    public bool isAutoSkill { get { return actType == 3; } }


	/// <summary>
	/// Evolution branch tests against the Formula constants.
	/// </summary>
	public bool isEvolutionDefault { get { return evolutionType == Formula.FMA_SKILL_DEFAULT_EVOLUTION_TYPE; } }
	public bool isEvolutionIngor { get { return evolutionType == Formula.FMA_SKILL_EVOLUTION_TYPE_IGNOR; } }
	public bool isEvolutionLeft { get { return evolutionType == Formula.FMA_SKILL_EVOLUTION_TYPE_LEFT; } }
	public bool isEvolutionRight { get { return evolutionType == Formula.FMA_SKILL_EVOLUTION_TYPE_RIGHT; } }

    /// <summary>
    /// Requires DoCfgLoaded to have filled careers from careerMask.
    /// </summary>
    public bool careerValid(int career)
    {
        return careers.Contains(career);
    }

    /// <summary>
    /// Remaining cooldown is computed from the stored server time on each read, so it counts down
    /// without further updates.
    /// </summary>
    public float leftTime{ get { return ZoneService.GetRemaintimeByServerValidTime(serVaildTime); } }

    /// <summary>
    /// A remaining time of 0.01 seconds or less counts as ready.
    /// </summary>
    public bool atCDing{ get { return this.leftTime > 0.01f; } }

    /// <summary>
    /// Quality config looked up from quality in DoCfgLoaded.
    /// </summary>
    public QualityDef QuaDef{ get; private set; }

    public bool isLockPetSkill;

    public bool isLevelUpUnclock;

    public string BelongPetUid;

    /// <summary>
    /// On the first read, showDmgType is split on ';' into one icon entry per piece, so "a;b" gives
    /// two entries. An empty string gives an empty list, which is kept, so later reads do not parse
    /// again.
    /// </summary>
    public List<PlayerSkillDmgTypeModel> skillDmgTypes
    {
        get 
        {
            if (mSkillDmgTypes == null)
            {
                _LoadSkillDmgType();
            }
            return mSkillDmgTypes;
        }
    }
    public bool isPvp1V1Defensive;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // Parse the cost strings into item lists; the learn and upgrade checks read only these
        // lists.
        MathHelper.ParseItemStr(learnConsumeStr, out learnConsume);
        MathHelper.ParseItemStr(upgradeConsumeStr, out upgradeConsume);

        MathHelper.ParseCareer(careerMask, out careers);

        // Converts milliseconds to whole seconds with truncation; CheckCDTime compares against
        // this value.
        cdTime = (int)(cdTime / 1000f);

        isAutoHandUp = isDefaultAutoHandup;

        QuaDef = SysDefService.GetQualityCfg( quality );
    }

    private void _LoadSkillDmgType()
    {
        mSkillDmgTypes = new List<PlayerSkillDmgTypeModel>();
        if (!string.IsNullOrEmpty(showDmgType))
        {
            List<string> dmgList = MathHelper.ParseStringList(showDmgType, ';');
            for (int i = 0; i < dmgList.Count; i++)
            {
                PlayerSkillDmgTypeModel model = new PlayerSkillDmgTypeModel();
                model.icon = dmgList[i];
                mSkillDmgTypes.Add(model);
            }
        }
    }
    
    private OperationResult CheckAssembly()
    {
        OperationResult result = new OperationResult();


        return result;
    }
    

    /// <summary>
    /// 学习
    /// </summary>
    public OperationResult CheckCanLearnSkill()
    {
        // Checks run in order, and each one runs only while the result is still successful, so the
        // first failure wins: player level first, then the learning cost.
        OperationResult result = new OperationResult();
        
        if (result.success)
        {
            result.PlayerLevelCheck(GetSkillNeedLv);
        }


        if (result.success)
        {
            // A non-null return is treated as the first unmet cost, and its item, id and count go
            // into the result for the caller.
            ItemInfoModel itemConsume = PackageService.IsOperationMeetCost(learnConsume);
            if (itemConsume != null)
            {
                result.result = OperationResultEnum.needItemCount;
                result.needItem = itemConsume.item;
                result.needItemId = itemConsume.itemId;
                result.NeedItemCount = itemConsume.itemCount;
            }


        }
        return result;
    }

    /// <summary>
    /// Sends a learn request for this config id. succEvt fires only when the response has errno 0,
    /// and it receives the skill id from the server.
    /// </summary>
    public void LearnSkill(System.Action<int> succEvt = null)
    {
        GameFacade.QuestSkillLearn(this.cfgId, new RequestResponseHandler((rsp)=>{
            game_c2s_skill_learn.response result = rsp as game_c2s_skill_learn.response;
            if(result.errno == 0 && succEvt != null)
            {
                succEvt((int)result.skill_id);
            }
        }));
    }


    public OperationResult CheckCanUpgradePassiveSkill()
    {
        OperationResult result = new OperationResult();
        // The passive row is looked up by slot and by the player's actual skill level, and every
        // check below uses that row rather than this instance.
        int playerLV = SkillService.GetSkillReallyLv(this);
        var nextLvSkill = SkillService.GetPassiveSkillByPosAndLv(this.fitPos, playerLV);
        // If no row matches, the result is returned unchanged.
        if (nextLvSkill != null)
        {
            // nextLevelId 0 means there is no further level, so the result becomes levelMax and
            // the later checks are skipped.
            if (nextLvSkill.nextLevelId.Equals(0))
            {
                result.result = OperationResultEnum.levelMax;
            }

            if (result.success)
            {
                // The required player level is read from the next level's config row, falling back
                // to 0.
                int needLv = CfgService.gPlayerSkillModelCSVCfgLoader.GetGetSkillNeedLvById(nextLvSkill.nextLevelId, 0);

                result.PlayerLevelCheck(needLv);
            }

            //消耗材料
            if (result.success)
            {
                // The upgrade cost comes from the current level's row.
                ItemInfoModel itemConsume = PackageService.IsOperationMeetCost(nextLvSkill.upgradeConsume);
                if (itemConsume != null)
                {
                    result.result = OperationResultEnum.needItemCount;
                    result.needItem = itemConsume.item;
                    result.needItemId = itemConsume.itemId;
                    result.NeedItemCount = itemConsume.itemCount;
                }
            }
        }

        return result;
    }


    public OperationResult CheckCanPetSkillUpgrade()
    {
        // Same pattern for pet skills, but it uses this instance's own next level and cost and has
        // no level check.
        OperationResult result = new OperationResult();

        if (this.nextLevelId.Equals(0))
        {
            result.result = OperationResultEnum.levelMax;
        }

        if (result.success)
        {
            ItemInfoModel itemConsume = PackageService.IsOperationMeetCost(this.upgradeConsume);
            if (itemConsume != null)
            {
                result.result = OperationResultEnum.needItemCount;
                result.needItem = itemConsume.item;
                result.needItemId = itemConsume.itemId;
                result.NeedItemCount = itemConsume.itemCount;
            }
        }

        return result;
    }

    /// <summary>
    /// With updateCD false the cooldown is left untouched, and only level_plus and the lock flag
    /// are refreshed.
    /// </summary>
    public void FillServerData(skillply data, bool updateCD)
	{
        if (updateCD)
        {
            // Stores the server cooldown end plus 300. realCDTime is then taken from leftTime,
            // which reads this new value, so these two lines must stay in this order.
            serVaildTime = data.vaild_cd_time + 300;
            realCDTime = leftTime;

            // Only logs; the cooldown is not clamped.
            CheckCDTime(realCDTime);
        }
        levelPlus = (int)data.level_plus;

		isLockPetSkill = MathHelper.SwitchIntToBool((int)data.is_lock);
	}

    private void CheckCDTime(float cd)
    {
        // Any remaining time at or above the configured cooldown plus two seconds is logged with
        // the server and local sync values. For example, cdTime 10 with 12.5 seconds remaining is
        // logged.
        float maxCD = cdTime + 2f;

        if (cd >= maxCD)
        {
            Debug.LogFormat("ErrorCDTime: {0} {1} {2} | {3} {4}", ZoneService.gServerTimeWhenSync, ZoneService.gLocalTimeWhenSync, Time.realtimeSinceStartup, TimerService.initLocalDeltaToServer, TimerService.localDeltaToServer);
        }
    }

	public PlayerSkillModel GetEquipd()
	{
		// Returns the first equipped skill among this one, evolution1 and evolution2, in that
		// order, and falls back to this skill when none is equipped.
		return isEquiped ? this : evolution1.isEquiped ? evolution1 : evolution2.isEquiped ? evolution2 : this;
	}
}

/// <summary>
/// One damage-type icon entry, produced by skillDmgTypes.
/// </summary>
public class PlayerSkillDmgTypeModel : LiteModelBase
{
    public string icon;
}

/// <summary>
/// One slot row holding up to three skills at the left, center and right positions.
/// </summary>
public class SkillFitGroupModel : LiteModel
{
    public int fitPos; // 1 UP, 2 Down
    public ShowType showType;

    public PlayerSkillModel left;
    public PlayerSkillModel center;
    public PlayerSkillModel right;

    public enum ShowType
    {
        nil = 0,
        Self,
        Defensive,
    }
}



[CSVModel("conf_cli_head_condition")]
public class PlayerHeadIconConditionModel : LiteModel
{
    [ModelField("type")]
    public int type;

    [ModelField("reach_id")]
    public int reachId;

    [ModelField("consume_item_list")]
    public string consumeListStr;
    public List<ItemInfoModel> consumeList; 

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // consumeList is set only here, and type 2 checks fail while it is null.
        MathHelper.ParseItemStr(consumeListStr, out consumeList);
    }

    public bool IsValid()
    {
        // Type 1 passes when the event-reach model for reachId exists and is finished. Type 2
        // passes when the player can pay consumeList. Every other type fails.
        switch(type)
        {
            case 1:
            var tmpRM = SetService.gEventReachModelSet.GetModel(reachId);
                return tmpRM != null ? tmpRM.finish : false;

            case 2:
                if(consumeList != null)
                {
                    OperationResult result = PackageService.CheckOperationMeetCost(consumeList);
                    return result.success;
                }
                return false;

            default:
                return false;
        }
    }
}

[CSVModel("conf_cli_head_filter")]
public class PlayerHeadIconFilterModel : ModelBase
{

}

[CSVModel("conf_cli_head_head")]
public class PlayerHeadIconModel : ModelBase
{
    /// <summary>
    /// Filled from attribute in DoCfgLoaded, which replaces this empty list.
    /// </summary>
    public List<AttrInfo> mAttrList = new List<AttrInfo>();

    [ModelField("career_mask")]
    public int careerMask;

    [ModelField("is_default")]
    public bool isdefault;

    [ModelField("icon_s")]
    public string smallIcon;

    [ModelField("item_id")]
    public int itemId;

    [ModelField("classify_mask")]
    public int classifyMask;

    /// <summary>
    /// Raw command list, parsed into gotoCmds on config load and run by ExcuteCmd.
    /// </summary>
    [ModelField("goto_cmd")]
    public string gotoCmdsStr;
    private List<CmdBaseModel> gotoCmds;

    [ModelField("attribute_list")]
    public string attribute;

    [ModelField("condition_id")]
    public int conditionId;

    /// <summary>
    /// A limiteTime of 0 means no expiry.
    /// </summary>
    public bool unLimited
    {
        get
        {
            return limiteTime.Equals(0);
        }
    }

    /// <summary>
    /// -1 is the locked marker; 0 and any end time count as unlocked.
    /// </summary>
    public bool unlock
    {
        get
        {
            return !limiteTime.Equals(-1);
        }
    }

    /// <summary>
    /// Starts locked at -1 until SetDataByNet stores the server end time.
    /// </summary>
    private long mLimiteTime = -1;
    public long limiteTime
    {
        get
        {
            return mLimiteTime;
        }
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        gotoCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(gotoCmdsStr);
        MathHelper.ParseAttrListStr(attribute, out mAttrList);
    }

    /// <summary>
    /// Notifies listeners of this model and of the whole head icon set.
    /// </summary>
    public void SetDataByNet(head_info head)
    {
        mLimiteTime = head.end_time;
        NotifyDatumChange();
        SetService.gPlayerHeadIconModelSet.NotifyDataChange();
    }

    public string GetIconBySize(bool isBig = true)
    {
        // icon comes from the base model.
        return isBig ? icon : smallIcon;
    }

    /// <summary>
    /// Only this model is notified here, not the set.
    /// </summary>
    public void SetLock()
    {
        mLimiteTime = -1;
        NotifyDatumChange();
    }

    private BaseCmdExecutor mCmdExecutor;
    public void ExcuteCmd()
    {
        // The executor from the previous call is removed before a new one starts, so each call
        // replaces the executor this model tracks.
        CmdService.RemoveParallelCmdExecutor(mCmdExecutor);
        mCmdExecutor = CmdService.ExecuteParallelCmds(gotoCmds, null, null);
    }
}
