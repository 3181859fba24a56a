/*
 * Models one equipment slot of the player. SetByNetData takes the slot's server data: it resolves
 * the rank and strengthen config rows, rebuilds the slot's stone holes and marks which stone type
 * is inlaid. It then copies the scores and binds the worn equipment item. CheckCanStren and
 * CheckCanRank read the cached next rows to report the first unmet requirement, and the Send
 * methods ask the server to inlay or remove gems in this slot. EquipPartStoneTypeModel describes
 * one gem type from the gem config and counts the matching stones in the bag.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Wraps a single stone type model and is registered without a config file.
/// </summary>
[InstModel("no_cfg_file",typeof(int),true)]
public class EquipHoleTypeStonesModel : ModelBase
{
	public EquipPartStoneTypeModel typeStones;
}

[InstModel("conf_cli_clientDef_EquipPartsSortDef",typeof(int),true)]
public class EquipPartsSortDef : ModelBase
{
	[ModelField("sort")]
	public int sort;
    /// <summary>
    /// Changed only through SetForgeClassify.
    /// </summary>
    public int forgeClassify { get; private set; }
    public PlayerEquipmentStrengthModel strenModel { get; private set; }
    public PlayerEquipmentStrengthModel nextStrenModel { get; private set; }
    public int rankLv { get; private set; }
    public PlayerEquipmentRankModel rankModel { get; private set; }
    public PlayerEquipmentRankModel nextRankModel { get; private set; }

	//装备等级(强化)
	public int strenLv;         // 当前显示的装备等级
	/// <summary>
	/// Strengthen level within the current rank band, or the band maximum when a rank-up is due;
	/// _SetStrenModel sets it.
	/// </summary>
	public int CalcStren { get; private set; } //关联阶数计算
	public bool isCanRank;//能否升阶
	public bool isCanStren;//能否强化
	/// <summary>
	/// True when the current strengthen row has rankLimit -1; false when no row is loaded.
	/// </summary>
	public bool isStrenAndRankMax {
		get { PlayerEquipmentStrengthModel m=strenModel; return m!=null?m.rankLimit.Equals(-1):false;}
	}

    public PlayerEquipmentModel equip { get; private set; }

	public int breachTimes;
	public int strenTimes;

	/// <summary>
	/// Cleared and refilled on each SetByNetData with hole models found in the own or other-player
	/// hole set.
	/// </summary>
	public List<StoneHoleModel> holeList=new List<StoneHoleModel>();
	// Wash attributes of the part; the first one's value marks a wash result.
	public List<GenerralData> bottomAttrList;

	//总 评分 
	public int PartEquipTotalScore { get; private set ;}
	//打造 评分
	public int PartEquipRecastTotalScore { get; private set;}
	//基础 评分
	public int PartEquipBasicScore { get; private set;}
	//炼魂 评分
	public int PartEquipSoulScore{ get; private set;}
	//宝石 评分
	public int PartEquipStoneScore { get; private set;}


	/// <summary>
	/// Returns 0 when no equipment is bound to the slot.
	/// </summary>
	public float CurPartEquipQualityScore{ 
		get{
			return equip!=null? equip.qualityScore : 0f;

		}
	}
	//推荐 评分
	public float PartEquipRecommonedQuality{
		get{
			return GetRecommonedEquipQualityScore();
		}
	}

    /// <summary>
    /// Owner of the slot; when it is set and its uid differs from the local player's, holes are
    /// looked up in the other-player set.
    /// </summary>
    public SystemPlayerModel sysPlayer;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
    }

	/// <summary>
	/// Does nothing for null data. layer is passed through to the lookup that finds or creates the
	/// equipment item.
	/// </summary>
	public void SetByNetData(GameSprotoType.equipt_part data,int layer)
	{
		if(data!=null)
		{
			// Rank is set first because _SetStrenModel compares rankLv against the strengthen
			// row's rankLimit.
			_SetRankModel((int)data.rank);	
			_SetStrenModel((int)data.level);
			breachTimes=(int)data.breach_times;
			strenTimes=(int)data.stren_times;
			
			holeList.Clear();
			
			if(data.HasHole_list)
			{
				// Hole i in the server list matches the local row with holeIndex i + 1 for this
				// slot.
				for(int i=0;i<data.hole_list.Count;i++){

                    StoneHoleModel stoneHole;

                    if (sysPlayer != null && sysPlayer.uid != ZoneObjectService.selfUid)
                    {
                        stoneHole = EquipmentService.otherStoneHoleSet.FindModel(x => x.equipPos == cfgId && x.holeIndex == i + 1);
                    }
                    else
                    {
                        stoneHole = SetService.gStoneHoleModelSet.FindModel(x => x.equipPos == cfgId && x.holeIndex == i + 1);
                    }

					// A hole entry with no matching local hole row is skipped.
					if(stoneHole==null) continue;
					stoneHole.SetDateByNet(data.hole_list[i]);
					holeList.Add(stoneHole);
					//设置 装备部位 已经插入的状态
					foreach(EquipPartStoneTypeModel stoneTypeModel in stoneHole.stoneTypeList)
					{
						stoneTypeModel.SetInlayState(false);
					}
					//将插入的 设置状态
					if(stoneHole!=null && stoneHole.item!=null)
					{
						// The inlaid item's subType picks the stone type to mark.
						EquipPartStoneTypeModel typeModel=stoneHole.stoneTypeList.Find(x=>x.stoneType==stoneHole.item.subType);
						if(typeModel!=null)
						{
							typeModel.SetInlayState(true);
						}
					}
				}
				// Notified once after all holes, and only when the server sent a hole list; this
				// always notifies the own-player set, even for another player's slot.
				SetService.gStoneHoleModelSet.NotifyDataChange();
			}
			
			PartEquipTotalScore=(int)data.score;
			PartEquipBasicScore = (int)data.base_score;
			PartEquipSoulScore = (int)data.extra_score;
			PartEquipStoneScore = (int)data.stone_score;
			
			PartEquipRecastTotalScore=(int)data.recast_score;

			//装备品质
			if(data.HasEquip_item)
			{
                equip = ItemService.FindElseCreateEquipmentItem(data.equip_item,layer);
                if (equip != null)
                {
                    equip.SetSystemPlayer(sysPlayer);
                    equip.equipped = true;
                }
			}else{
				// With no equipment item in the data, the slot holds no equipment.
				equip=null;
			}


					
		}
	}

    /// <summary>
    /// Derives CalcStren and the two ability flags from the level. If the band constant were 10,
    /// level 23 gives 3 and allows strengthening, and level 20 gives 10 and allows a rank-up. When
    /// the row's positive rankLimit equals rankLv, CalcStren becomes 0 and strengthening is
    /// allowed.
    /// </summary>
    private void _SetStrenModel(int lv)
    {
        isCanStren = false; isCanRank = false;
        strenLv = lv;

        strenModel = EquipmentService.GetStrenCfgByPartAndLv(cfgId, lv);
        nextStrenModel = EquipmentService.GetStrenCfgByPartAndLv(cfgId, lv + 1);

        if (strenModel != null && strenModel.rankLimit > 0 && rankLv == strenModel.rankLimit)
        {
            //满强化 
            lv = 0; isCanStren = true;
        }
        else if (strenLv > 0 && strenLv % Formula.FMA_ONE_RANK_MAX_STREN_LV == 0)
        {
            lv = Formula.FMA_ONE_RANK_MAX_STREN_LV; isCanRank = true;
        }
        else
        {
            lv = strenLv % Formula.FMA_ONE_RANK_MAX_STREN_LV; isCanStren = true;
        }

        // With no next strengthen row the slot is at its cap, so both flags are cleared whatever
        // branch ran above.
        if (nextStrenModel == null)
        {
            isCanStren = false;
            isCanRank = false;
        }

        CalcStren = lv;
    }
    /// <summary>
    /// Caches the current and the next rank rows; the next row is whatever the lookup returns for
    /// lv + 1.
    /// </summary>
    private void _SetRankModel(int lv)
    {
        rankLv = lv;
        rankModel = EquipmentService.GetRankCfgByLv(lv);
        nextRankModel = EquipmentService.GetRankCfgByLv(lv + 1);
    }
	#region // 服务
    /// <summary>
    /// Reports the first unmet requirement for the next strengthen, checking player level before
    /// items. Each check runs only while result.success holds, so a level shortfall hides an item
    /// shortfall. With no next row, both checks are skipped.
    /// </summary>
    public OperationResult CheckCanStren()
    {
        OperationResult result = new OperationResult();
        if (result.success && nextStrenModel != null && ZoneObjectService.selfLevel < nextStrenModel.roleLevelLimit)
        {
            result.result = OperationResultEnum.needPlayerLevel;
            result.needPlayerLevel = nextStrenModel.roleLevelLimit;
        }
        if (result.success && nextStrenModel != null && nextStrenModel.strenConsume != null)
        {
            // A non-null return is reported as the missing item, with its id, item and count.
            ItemInfoModel needItem = PackageService.IsOperationMeetCost(nextStrenModel.strenConsume);
            if (needItem != null)
            {
                result.result = OperationResultEnum.needItemCount;
                result.needItemId = needItem.itemId;
                result.needItem = needItem.item;
                result.NeedItemCount = needItem.itemCount;
            }
        }
        return result;
    }
    /// <summary>
    /// Same pattern for a rank-up: it checks the current rank row's levelLimited strengthen level
    /// before the next rank row's cost.
    /// </summary>
    public OperationResult CheckCanRank()
    {
        OperationResult result = new OperationResult();
        if (result.success && rankModel != null && strenLv < rankModel.levelLimited)
        {
            result.result = OperationResultEnum.strenLvNotEnough;
            result.NeedStrenLv = rankModel.levelLimited;
        }
        if (result.success && nextRankModel != null && nextRankModel.rankConsume != null)
        {
            ItemInfoModel needItem = PackageService.IsOperationMeetCost(nextRankModel.rankConsume);
            if (needItem != null)
            {
                result.result = OperationResultEnum.needItemCount;
                result.needItemId = needItem.itemId;
                result.needItem = needItem.item;
                result.NeedItemCount = needItem.itemCount;
            }
        }
        return result;
    }
	#endregion

	#region 外部接口
    /// <summary>
    /// Asks the server to inlay the stone with this uid into holePos of this slot; succEvt runs
    /// only when the reply's errno is 0.
    /// </summary>
    public void SendInlayGem(string stoneUid, int holePos, System.Action succEvt)
    {
		GameFacade.QuestStoneUp(cfgId,stoneUid,holePos,(Sproto.SprotoTypeBase rsp)=>{
			GameSprotoType.game_c2s_stone_up.response r = (GameSprotoType.game_c2s_stone_up.response)rsp;
			if (r.errno == 0 && succEvt != null)
			{
				succEvt();
			}
			
		});
    }
    /// <summary>
    /// Asks the server to remove the stone at holePos of this slot; succEvt runs only when errno is
    /// 0.
    /// </summary>
    public void SendDropGem(int holePos, System.Action succEvt)
    {
		GameFacade.QuestStoneDrop(cfgId,holePos,(Sproto.SprotoTypeBase rsp) => {
			
			GameSprotoType.game_c2s_stone_drop.response r = (GameSprotoType.game_c2s_stone_drop.response)rsp;
			if (r.errno == 0 && succEvt != null)
			{
				succEvt();
			}
			
		});
    }
	#endregion

	#region 本地数据处理（命名私有采用_Set）
	public void SetForgeClassify(int classify) { forgeClassify = classify; }
	#endregion

	#region 外部接口
	/// <summary>
	/// 当前 推荐 装备的品质分
	/// </summary>
	/// <returns>The recommoned equip quality score.</returns>
	public float GetRecommonedEquipQualityScore ( )
	{
		// Finds the quality row for this slot and the player's career and level, then reads that
		// row's equipment quality score, defaulting to 0.
		EquipQualityModel model = StrengthenService.GetEquipQuality(cfgId, ZoneObjectService.selfCareer, ZoneObjectService.selfLevel);

		if(model!= null)
		{
			int num = CfgService.gPlayerEquipmentModelCSVCfgLoader.GetqualityScoreById(model.equip_id, 0);
			return num;
		}
		return 0;
	}


	/// <summary>
	/// 拿到该部分 装备的品质 参数
	/// </summary>
	/// <returns>The equip quality model.</returns>
	public EquipQualityModel  GetEquipQualityModel(){
		return StrengthenService.GetEquipQuality (cfgId, ZoneObjectService.selfCareer, ZoneObjectService.selfLevel);
	}


	/// <summary>
	/// 拿到该部分 装备的炼魂 参数
	/// </summary>
	/// <returns>The equip soul model.</returns>
	public EquipSoulModel GetEquipSoulModel(){

        // Each goto command in both lists gets this slot's current equipment as parent, which may
        // be null.
        EquipSoulModel model = StrengthenService.GetEquipSoul(cfgId, ZoneObjectService.selfCareer, ZoneObjectService.selfLevel);
        if (model != null)
        {
            if (model.mGotoCmds1 != null)
            {
                for (int i = 0; i < model.mGotoCmds1.Count; i++)
                {
                    model.mGotoCmds1[i].parent = equip;
                }
            }
            if (model.mGotoCmds2 != null)
            {
                for (int i = 0; i < model.mGotoCmds2.Count; i++)
                {
                    model.mGotoCmds2[i].parent = equip;
                }
            }
        }
        return model;
	}
	/// <summary>
	/// 得到该部分装备的 评分 和 进度条
	/// </summary>
	/// <returns>The current power score model.</returns>
	/// <param name="score">Score.</param>
	/// <param name="recommendPower">Recommend power.</param>
	public PowerScoreModel GetCurPowerScoreModel(float score, float recommendPower){
		// The rate is score divided by recommended power, or 0 when the recommendation is not
		// positive; 800 of 1000 is passed as 80. Slot id 0 passes 0 as the first argument and
		// other slots pass 1; the last argument is always 1.
		float rate = recommendPower > 0 ? score / recommendPower : 0;
		return StrengthenService.GetPoserScore(cfgId == 0 ? 0 : 1, rate * 100f, 1);
	}
	#endregion

}

/// <summary>
/// Built for one stone type; its details come from the first gem config row with that sub_type.
/// </summary>
public class EquipPartStoneTypeModel : LiteModelBase
{
	public List<ItemModelBase> stoneList=new List<ItemModelBase>();
	public List<ItemModelBase> generalStoneList=new List<ItemModelBase>();

    public int stoneType { get; private set; }
	public int stoneTypeTextId { get; private set;}

	public string stoneTypeNameStr{ get ; private set;}

	//icon(string)
	public string icon { get; private set;}

    public bool isInlay { get; private set; }
	//宝石 描述 属性
	public string typeAttrDesc { get; private set;}

	//cfgId
    public int cfgId { get;private set; }

	public int haveStoneCount { get; private set; }

	public EquipPartStoneTypeModel(int type)
	{
		this.stoneType = type;
		// A negative index leaves cfgId, the text fields and the icon at their defaults.
		int index=CfgService.gPlayerGemStoneModelCSVCfgLoader.sheet.FindFirstItemByHeaderName<int>("sub_type", stoneType);
		if(index >= 0)
		{
			
			this.cfgId=CfgService.gPlayerGemStoneModelCSVCfgLoader.GetcfgIdByIndex(index);
			this.stoneTypeTextId=CfgService.gPlayerGemStoneModelCSVCfgLoader.GetsubTypeTextIdByIndex(index);
			
			this.stoneTypeNameStr = SysDefService.GetTextStrById (this.stoneTypeTextId);
			
			this.icon = CfgService.gPlayerGemStoneModelCSVCfgLoader.GeticonByIndex(index);
		
			this.typeAttrDesc=SysDefService.GetTextStrById(CfgService.gPlayerGemStoneModelCSVCfgLoader.GettypeAttrDescIdByIndex(index));
		}
	}
	

	public void SetInlayState(bool state)
	{
        isInlay = state;
	}

	/// <summary>
	/// Recounts from the bag's items of type 4. Stones of this type are summed by stack count, so
	/// stacks of 3 and 2 give 5. Items of subType 0 go to generalStoneList.
	/// </summary>
	public void SetHaveStoneCount(){

		haveStoneCount=0;
		stoneList.Clear();
		List<ItemModelBase> itemList = Singleton<PackageService>.instance.GetItemsByType(4);
		stoneList.AddRange(itemList.FindAll(x=>x.subType==stoneType));
		for (int i = 0; i < stoneList.Count; i++) {
			haveStoneCount+= (int)stoneList[i].count;
		}

		generalStoneList.Clear ();
		generalStoneList.AddRange (itemList.FindAll (x => x.subType == 0));
	}
}
