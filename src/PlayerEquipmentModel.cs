/*
 * Holds one equipment item: columns read from its config row, plus state the server sends for the
 * copy the player owns. DoCfgLoaded turns the appraisal string into a sorted range of random-entry
 * counts. SetByNetParam handles each server update: it fills the base attributes, the fixed and
 * random entries and their recast versions, compares recast with current, then calls
 * UpdateEquipScore. The lazy getters parse config strings on first read and cache the result. The
 * Check methods return OperationResult gates for the UI, and the Send methods pass requests to
 * GameFacade.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;

[InstModelAttribute("conf_cli_equip_equip", typeof(string), true)]
public class PlayerEquipmentModel : ItemModelBase
{
	#region fieldByLocal
	/// <summary>
	/// These config-backed fields keep raw strings; the getters further down parse them on first
	/// read and cache the lists.
	/// </summary>
	[ModelField("equip_pos")]
	public int equipPart;

	[ModelField("up_level")]
	public int upLevel;

	[ModelField("max_dury")]
	public int maxDura;

	[ModelField("base_attr_list")]
	public string  baseAttrListStr;

	[ModelField("appraise_consume")]
	public string  appraiseConsumeStr;

	[ModelField("extra_id_list")]
	public string  fixedEntryStr;

	[ModelField("wash_consume")]
	public string  washConsumeStr;

	[ModelField("extraid_show_list")]
	public string  highQuaShowEntryStr;

	[ModelField("wash_random_extralist")]
	public string  canPolishRandomEntryStr;

	/// <summary>
	/// Read by ParseAppraiseRandomEntryNumListStr as ';'-separated pieces; only the text before the
	/// first ':' in each piece is used, as an entry count.
	/// </summary>
	[ModelField("appraise_random_percent")]
	public string  appraiseRandomPercent;

	[ModelField("stone_type_list")]
	public string  stoneTypeListStr;

	[ModelField("forbid_prompt_equip")]
	public int forbidPromptEquip;

	[ModelField("decompose_consume")]
	public string decompseConsumeStr;

	[ModelField("random_extralist_wash_tips")]
	public string randomExtraListWashTipsStr;

	[ModelField("recast_consume")]
	public string recastConsumeStr;

	[ModelField("decompose_return")]
	public string decomposeReturnStr;

	[ModelField("quality_score")]
	public int qualityScore;

	/// <summary>
	/// When non-null, GetPartsSortDef looks up parts on this player instead of the EquipmentService
	/// singleton; assign it through SetSystemPlayer so existing display models are updated too.
	/// </summary>
	public SystemPlayerModel sysPlayer{get;private set;}

	/// <summary>
	/// Filled by DoCfgLoaded and sorted ascending, so its first and last items are the min and max
	/// counts.
	/// </summary>
	private List<int> mRandomEntryNumList;
	#endregion

	#region fieldByServer
	private int mTotalScore;										// 总评分
	private int mBasicScore;										// 基础属性评分
	private int mSoulScore;											// 词条评分
	private int mStoneScore;										// 宝石评分
	private int fixedSoulScore;		//精炼基本分
	private int randomSoulScore;    //精炼词条分
	private int recastTotalScore;									//装备重铸评分
	private int recastBasicScore;									//精炼基本分
	private int recastSoulScore;									//精炼词条分
	private int recastStoneScore;									//宝石评分
	private int recastfixedSoulScore;	//精炼基本分
	private int recastrandomSoulScore;  //精炼词条分
	private int score;												// (过滤值)
	private int recastScore;

	/// <summary>
	/// Each cached list stays null until its getter parses the matching string; if parsing leaves
	/// it null, the next read parses again.
	/// </summary>
	private List<AttrInfo> mBaseAttrCfgList;
	private List<AttrInfo> mRecastAttrCfgList;

	private List<ItemInfoModel> mAppraiseConsume;

	private List<EntryInfoModel> mFixedEntry;

	private List<ItemInfoModel> mWashConsume;

	private List<EntryInfoModel> mHighQuaShowEntry;

	/// <summary>
	/// Both stay 0 unless the appraisal config yields at least one count.
	/// </summary>
	public int randomEntryMax;

	public int randomEntryMin;

	private List<int> mRandomExtraWashTipsList;

	private List<ItemInfoModel> mRecastConsume;

	private List<ItemInfoModel> mDecomposeConsumeList;

	private List<ItemInfoModel> mDecomposeReturn;
	#endregion
	/// <summary>
	/// 当前耐久度
	/// </summary>
	public int curDura;

	/// <summary>
	/// 战斗属性列表
	/// </summary>
	public List<ShowAttrInfoModel> showBaseAttrList;

	/// <summary>
	/// 战斗属性范围列表
	/// </summary>
	private List<ShowAttrInfoModel> mShowBaseRangeAttrList;

	/// <summary>
	/// 重铸 战斗属性列表
	/// </summary>
	public List<ShowAttrInfoModel> recastShowBaseAttrList;

	/// <summary>
	/// Rebuilt from server data; each list stays null until an update carries that field.
	/// </summary>
	public List<EntryInfoModel> fixedEntryList;

	public List<EntryInfoModel> recastFixedEntryList;

	public List<EntryInfoModel> randomEntryList;

	public List<EntryInfoModel> recastRandomEntryList;

	public PlayerEquipmentModel()
	{
	}

	/// <summary>
	/// Must run after base loading, since the parse reads appraiseRandomPercent.
	/// </summary>
	override protected void  DoCfgLoaded()
	{
		base.DoCfgLoaded();

		ParseAppraiseRandomEntryNumListStr(out mRandomEntryNumList);
		// Sorting makes index 0 the min and the last index the max, e.g. "3:a;1:b;2:c" gives
		// [3,1,2], sorted [1,2,3], so min 1 and max 3.
		mRandomEntryNumList.Sort();
		// With no valid pieces the bounds keep their previous values.
		if(mRandomEntryNumList.Count > 0)
		{
			randomEntryMin = mRandomEntryNumList[0];
			randomEntryMax = mRandomEntryNumList[mRandomEntryNumList.Count-1];
		}
	}
	public override  void  SaveMemo()
	{
		// SetByNetParam calls this for the player's own items before overwriting count, so the
		// memo keeps the count from before the update.
		SetMemoValue(MemoCount,count);
	}
	#region 基础算值
	public List<AttrInfo> baseAttrList { get; private set;}
	public List<AttrInfo> recastBaseAttrList { get; private set;}
	
	public bool isCanRecast
	{
		get { return quality >= Formula.FMA_EQUIP_RECAST_QUALITY; }
	}

	public bool isCanPolish
	{
		get { return quality >= Formula.FMA_EQUIP_WASH_MIN_QUILITY; }
	}

	/// <summary>
	/// 基础属性比例（0~100）
	/// </summary>
	public int baseAttrRatio {get;private set;}

	/// <summary>
	/// 重铸属性比例（0~100）
	/// </summary>
	public int recastAttrRatio {get;private set;}

	/// <summary>
	/// (过滤值)
	/// </summary>
	public int Score{ get { return score; } }

	/// <summary>
	/// 重铸评分
	/// </summary>
	public int RecastScore{get{ return recastTotalScore;}}

	public int TotalScore{ get { return mTotalScore; } }

	public int BasicScore
	{
		get{ return mBasicScore; }
	}
	
	public int SoulScore
	{
		get{ return mSoulScore; }
	}
	
	public int StoneScore
	{
		get{ return mStoneScore; }
	}

	/// <summary>
	/// Config attributes with their ranges. BaseAttrListByNetData copies these references into
	/// baseAttrList, so values written there also show up here.
	/// </summary>
	public List<AttrInfo> baseAttrCfgList
	{
		get
		{
			if(mBaseAttrCfgList == null)
			{
				MathHelper.parseAttrAndRangeListStr(baseAttrListStr,out mBaseAttrCfgList);
			}
			return mBaseAttrCfgList;
		}
	}

	/// <summary>
	/// Parsed from the same baseAttrListStr column but into its own list, which
	/// RecastBaseAttrListByNetData seeds from.
	/// </summary>
	public List<AttrInfo> recastAttrCfgList
	{
		get
		{
			if(mRecastAttrCfgList == null)
			{
				MathHelper.parseAttrAndRangeListStr(baseAttrListStr,out mRecastAttrCfgList);
			}
			return mRecastAttrCfgList;
		}
	}

	public List<ItemInfoModel> appraiseConsume
	{
		get
		{
			if(mAppraiseConsume == null)
			{
				MathHelper.ParseItemStr(appraiseConsumeStr,out mAppraiseConsume);
			}
			return mAppraiseConsume;
		}
	}

	public List<EntryInfoModel> fixedEntry
	{
		get
		{
			if(mFixedEntry == null)
			{
				MathHelper.ParseEntryListStr(fixedEntryStr,out mFixedEntry);
			}
			return mFixedEntry;
		}
	}

	public List<ItemInfoModel> washConsume
	{
		get
		{
			if(mWashConsume == null)
			{
				MathHelper.ParseItemStr(washConsumeStr,out mWashConsume);
			}
			return mWashConsume;
		}
	}

	public List<EntryInfoModel> highQuaShowEntry
	{
		get
		{
			if(mHighQuaShowEntry == null)
			{
				MathHelper.ParseEntryListStr(highQuaShowEntryStr,out mHighQuaShowEntry);
			}
			return mHighQuaShowEntry;
		}
	}

	/// <summary>
	/// Largest possible entry total: e.g. randomEntryMax 3 plus 2 fixed entries gives 5. Reading
	/// fixedEntry triggers its lazy parse.
	/// </summary>
	public int FixedAndRandomEntryMaxNum
	{
		get {
			int maxNum = randomEntryMax;
			if (fixedEntry != null)
				maxNum += fixedEntry.Count;
			return maxNum;
		}
	}

	public int FixedAndRandomEntryMinNum
	{
		get {
			int minNum = randomEntryMin;
			if(fixedEntry != null)
				minNum += fixedEntry.Count;
			return minNum;
		}
	}

	/// <summary>
	/// Counts only entries actually received; slots with tip_id 0 are skipped during the build, so
	/// they are not counted.
	/// </summary>
	public int CurFixedAndRandomEntryNum
	{
		get {
			int curNum = 0;
			if(fixedEntryList != null)
				curNum+=fixedEntryList.Count;
			if(randomEntryList != null)
				curNum+=randomEntryList.Count;
			return curNum;
		}
	}

	public int CurRecastFixedAndRandomEntryNum
	{
		get {
			int curNum = 0;
			if(recastFixedEntryList != null)
				curNum+=recastFixedEntryList.Count;
			if(recastRandomEntryList != null)
				curNum+=recastRandomEntryList.Count;
			return curNum;
		}
	}

	public List<int> randomExtraWashTipsList
	{
		get
		{
			if(mRandomExtraWashTipsList == null)
			{
				// The list is a ';'-separated number list.
				mRandomExtraWashTipsList = MathHelper.ParseNumList(randomExtraListWashTipsStr, ';');
			}
			return mRandomExtraWashTipsList;
		}
	}

	public List<ItemInfoModel> recastConsume
	{
		get
		{
			if(mRecastConsume == null)
			{
				MathHelper.ParseItemStr(recastConsumeStr,out mRecastConsume);
			}
			return mRecastConsume;
		}
	}

	public List<ItemInfoModel> decompseConsume
	{
		get
		{
			if(mDecomposeConsumeList == null)
			{
				MathHelper.ParseItemStr(decompseConsumeStr,out mDecomposeConsumeList);
			}
			return mDecomposeConsumeList;
		}
	}

	public List<ItemInfoModel> decomposeReturn
	{
		get
		{
			if(mDecomposeReturn == null)
			{
				MathHelper.ParseItemStr(decomposeReturnStr,out mDecomposeReturn);
			}
			return mDecomposeReturn;
		}
	}

	/// <summary>
	/// 解析鉴定随机个数
	/// </summary>
	private void ParseAppraiseRandomEntryNumListStr(out List<int> list)
	{
		// Always produces a new list, even when the config is empty, so DoCfgLoaded can sort and
		// index it without a null check.
		list = new List<int>();
		if(string.IsNullOrEmpty(appraiseRandomPercent))
			return ;
		
		string[] entrys = appraiseRandomPercent.Split(';');
		for(int i = 0,imax = entrys.Length;i < imax;i++)
		{
			// Empty pieces, such as one after a trailing ';', and pieces equal to "0" are skipped.
			if(!string.IsNullOrEmpty(entrys[i]) && !entrys[i].Equals("0"))
			{
				string[] attr = entrys[i].Split(':');
				// A piece without ':' is logged and skipped, so one bad piece does not drop the
				// rest.
				if(attr.Length < 2)
				{
					UnityEngine.Debug.Log("配置数据错误:" + entrys[i]);
					continue;
				}
				// Only the first field is kept; the fields after the ':' are not read here.
				int num = MathHelper.TransStrToInt(attr[0]);
				list.Add(num);
			}
		}
	}
	#endregion
	#region 服务器数据
	/// <summary>
	/// 鉴定
	/// </summary>
	public bool isAppraisal{get;private set;}
	/// <summary>
	/// 重铸
	/// </summary>
	public bool isRecast{get;private set;}

	/// <summary>
	/// 基础属性范围
	/// </summary>
	/// <value>The show base range attr list.</value>
	public List<ShowAttrInfoModel> showBaseRangeAttrList
	{
		get
		{
			if (mShowBaseRangeAttrList == null) {
				// Built once from the config ranges, so it does not follow later server values.
				mShowBaseRangeAttrList =  UIPropService.GetShowAttrInfoModelList(baseAttrCfgList);
			}
			return mShowBaseRangeAttrList;
		}
	}

	/// <summary>
	/// 已装备(为了离线属性接口调整所加)
	/// </summary>
	public bool equipped{get;set;}

	/// <summary>
	/// 重铸，属性变化
	/// </summary>
	/// <value>The state of the is recast base attribute change.</value>
	public ChangeState isRecastBaseAttrChangeState { get; set; }

	/// <summary>
	/// 重铸，条条变化
	/// </summary>
	/// <value>The state of the is recast extra number change.</value>
	public ChangeState isRecastExtraNumChangeState { get; set; }

	#region 扩展字段	（运营根据此字段进行的功能扩展）
	/// <summary>
	/// Backed by isRare and set from is_rare in SetByNetParam. A true value blocks
	/// CheckAutoDecompose.
	/// </summary>
	public override bool  isZhen
	{
		get{
			return isRare;
		}
		protected set{
			isRare = value;
		}
	}
	private bool isRare;

	/// <summary>
	/// 洗练次数
	/// </summary>
	public int polishTimes{get;private set;}

	/// <summary>
	/// 洗练积分
	/// </summary>
	public long polishIntegral{ get; private set;}

	/// <summary>
	/// 是否已被损坏
	/// </summary>
	public bool isDamage
	{
		// Durability must be exactly 0.
		get{return curDura.Equals(0);}
	}

	/// <summary>
	/// 是否需要修理
	/// </summary>
	public bool isNeedRepair
	{
		// Requires repair to be allowed and durability below a fraction of max. For example, with
		// a factor of 5 and maxDura 100, curDura 19 gives 95 < 100 and is true, while 20 gives 100
		// and is false.
		get{ return CheckCanRepair().success && curDura * Formula.FMA_EQUIP_REPAIR_TIPS_PERCENTAGE < maxDura;}
	}

	#endregion
	
	#endregion

	/// <summary>
	/// Direction of a recast value compared with the current one, as set in SetByNetParam.
	/// </summary>
	public enum ChangeState
	{
		nil = 0,
		up = 1,
		down = 2,
	}

	/// <summary>
	/// May return null when the lookup finds no part for equipPart; callers check for that.
	/// </summary>
	EquipPartsSortDef GetPartsSortDef()
	{
		EquipPartsSortDef ret = null;
		if(sysPlayer != null)
		{
			ret = sysPlayer.GetPartById(equipPart);
		}
		else
		{
			ret = Singleton<EquipmentService>.instance.GetPartById(equipPart);
		}
		return ret;
	}

	public void  SetByNetParam(equipt_item data)
	{
		// Runs before count is overwritten, so the memo keeps the previous count.
		if(isSelf)
		{
			SaveMemo();
		}

		uid = data.guid;
		count = data.count;
		IsBind = MathHelper.SwitchIntToBool((int)data.bind);
		src = (int)data.src;
		curDura = (int)data.dury;

		// Optional sections are applied only when present; a missing section leaves the lists from
		// earlier updates in place.
		if(data.HasBase_attr) {
			BaseAttrListByNetData(data.base_attr);
		}
		if(data.HasFixed_attr) {
			FixedEntryListByNetData(data.fixed_attr);
		}
		if(data.HasRandom_attr) {
			RandomEntryListByNetData(data.random_attr);
		}
		// 	计算玩家洗练所得总积分
		polishTimes = (int)data.wash_times;
		// Must follow the polishTimes assignment, since CalcuPolishIntegra reads it.
		CalcuPolishIntegra();

		if(data.HasIs_appraisal) {
			isAppraisal = MathHelper.SwitchIntToBool((int)data.is_appraisal);
		}
		//重铸
		if(data.HasBase_attr_recast) {
			RecastBaseAttrListByNetData(data.base_attr_recast);
		}
		if(data.HasFixed_attr_recast) {
			RecastFixedEntryListByNetData(data.fixed_attr_recast);
		}
		if(data.HasRandom_attr_recast) {
			RecastRandomEntryListByNetData(data.random_attr_recast);
		}
		// Unlike the optional sections, is_recast and is_rare are applied on every update.
		isRecast = MathHelper.SwitchIntToBool((int)data.is_recast);

		isZhen = MathHelper.SwitchIntToBool ((int)data.is_rare);

		//属性变化
		if (recastAttrRatio > baseAttrRatio) {
			isRecastBaseAttrChangeState = ChangeState.up;
		} else if (recastAttrRatio < baseAttrRatio) {
			isRecastBaseAttrChangeState = ChangeState.down;
		} else {
			isRecastBaseAttrChangeState = ChangeState.nil;
		}

		//词条数
		if (randomEntryList != null &&recastRandomEntryList != null) {

			if (recastRandomEntryList.Count > randomEntryList.Count) {
				isRecastExtraNumChangeState = ChangeState.up;
			} else if (recastRandomEntryList.Count < randomEntryList.Count) {
				isRecastExtraNumChangeState = ChangeState.down;
			} else {
				isRecastExtraNumChangeState = ChangeState.nil;
			}
		} else  {
			isRecastExtraNumChangeState = ChangeState.nil;
		}

		// 计算基础属性评分
		UpdateEquipScore();
	}

	/// <summary>
	/// 基础属性列表
	/// </summary>
	/// <param name="data">Data.</param>
	void  BaseAttrListByNetData(List<attribute> data)
	{
		//在配置表查询
		if(baseAttrList == null)
		{
			// Seeded once from the config list. AddRange copies references, so later value writes
			// also change the objects held by baseAttrCfgList.
			baseAttrList = new List<AttrInfo>();
			if(baseAttrCfgList != null)
			{
				baseAttrList.AddRange(baseAttrCfgList);
			}
		}
		//赋值
		for(int i = 0;i<data.Count;i++)
		{
			// Server attributes whose type matches no config entry are ignored, and config entries
			// the server omits keep their last value.
			AttrInfo info = baseAttrList.Find (x => {
				return x.attrId.Equals ((int)data [i].attr_type);
			});
			if(info != null)
			{
				info.CalcuAttrValue = data[i].attr_value;
			}
		}

		if(baseAttrList.Count > 0)
		{
			AttrInfo attr = baseAttrList[0];
			// Position of the first attribute's value within its config range, floored to 0–100:
			// min 100, max 200, value 150 gives (50/100)*100 = 50.
			baseAttrRatio =  Mathf.FloorToInt((attr.CalcuAttrValue - attr.min)/(attr.max - attr.min) * 100);
		}

		// Rebuilt on every update, replacing earlier display models.
		showBaseAttrList = UIPropService.GetShowAttrInfoModelList(baseAttrList);
		// 为界面显示的Model绑定部位
		if(showBaseAttrList != null)
		{
			// Tags each display model with the part and player so the UI can resolve part-specific
			// data.
			for(int i=0,imax = showBaseAttrList.Count;i<imax;i++)
			{
				ShowAttrInfoModel attr = showBaseAttrList[i];
				attr.belongPart = equipPart;
				attr.sysPlayer = sysPlayer;
			}
		}
	}

	//重铸基础属性列表
	void RecastBaseAttrListByNetData(List<attribute> data)
	{
		//在配置表查询
		if(recastBaseAttrList == null)
		{
			// Same seeding as the base list, but from recastAttrCfgList, so recast values land in
			// a separate list.
			recastBaseAttrList = new List<AttrInfo>();
			if(recastAttrCfgList != null)
			{
				recastBaseAttrList.AddRange(recastAttrCfgList);
			}
		}
		//赋值
		for(int i = 0;i<data.Count;i++)
		{
			AttrInfo info = recastBaseAttrList.Find (x => {
				return x.attrId.Equals ((int)data [i].attr_type);
			});
			if(info != null)
			{
				info.CalcuAttrValue = data[i].attr_value;
			}
		}

		if(recastBaseAttrList.Count > 0)
		{
			AttrInfo attr = recastBaseAttrList[0];
			int num = FixedAndRandomEntryMaxNum - FixedAndRandomEntryMinNum;
			num = num <= 0? 1 : num;
			// Same 0–100 ratio as baseAttrRatio, taken from the first recast attribute;
			// SetByNetParam compares the two.
			recastAttrRatio =  Mathf.FloorToInt((attr.CalcuAttrValue - attr.min)/(attr.max - attr.min) * 100);
		}

		// Unlike the base display list, these models are not tagged with part or player.
		recastShowBaseAttrList = UIPropService.GetShowAttrInfoModelList(recastBaseAttrList);
	}


	/// <summary>
	/// 固定词条（长度表示格数，<int = 0,int = N> 表示空格，继续判断下一个元素）
	/// </summary>
	/// <param name="data">Data.</param>
	void  FixedEntryListByNetData(List<equipt_tip> data)
	{
		if(fixedEntryList == null)
		{
			fixedEntryList = new List<EntryInfoModel>();
		}
		fixedEntryList.Clear();	//防止离线创角时调用多次
		for(int i=0;i<data.Count;i++)
		{
			// tip_id 0 marks an empty slot. It is skipped, but the index still advances, so later
			// entries keep their slot number.
			if(data[i].tip_id.Equals(0))
			{
				continue;
			}
			EntryInfoModel entry = new EntryInfoModel(data[i]);
			if(entry != null)
			{
				fixedEntryList.Add(entry);
				// Position is the 1-based slot index: server data [A, empty, B] gives A position 1
				// and B position 3. SendPolish sends this position.
				entry.entryPos = i + 1;				// 从1开始，与客户端需求匹配
				entry.entryEquippedType = EntryEquippedType.Fixed;
			}
		}
	}

	void RecastFixedEntryListByNetData(List<equipt_tip> data)
	{
		if(recastFixedEntryList == null)
		{
			recastFixedEntryList = new List<EntryInfoModel>();
		}
		recastFixedEntryList.Clear();	//防止离线创角时调用多次
		for(int i=0;i<data.Count;i++)
		{
			if(data[i].tip_id.Equals(0))
			{
				continue;
			}
			EntryInfoModel entry = new EntryInfoModel(data[i]);
			if(entry != null)
			{
				recastFixedEntryList.Add(entry);
				// Positions follow the same 1-based slot rule as the non-recast fixed list.
				entry.entryPos = i + 1;				// 从1开始，与客户端需求匹配
				entry.entryEquippedType = EntryEquippedType.RecastFixed;
			}
		}
	}

	/// <summary>
	/// 可洗练词条（长度表示格数，<int = 0,int = N> 表示空格，继续判断下一个元素）
	/// </summary>
	/// <param name="data">Data.</param>
	void  RandomEntryListByNetData(List<equipt_tip> data)
	{
		if(randomEntryList == null)
		{
			randomEntryList = new List<EntryInfoModel>();
		}
		else
		{
			// Clearing instead of reallocating keeps the same list object for any holder of this
			// reference.
			randomEntryList.Clear();
		}
		for(int i=0;i<data.Count;i++)
		{
			if(data[i].tip_id.Equals(0))
			{
				continue;
			}
			EntryInfoModel entry = new EntryInfoModel(data[i]);
			if(entry != null)
			{
				randomEntryList.Add(entry);
				// entryPos and this type together identify the target entry in SendPolish.
				entry.entryPos = i +1;				// 从1开始，与客户端需求匹配
				entry.entryEquippedType = EntryEquippedType.Random;
			}
		}
	}

	void RecastRandomEntryListByNetData(List<equipt_tip> data)
	{
		if(recastRandomEntryList == null)
		{
			recastRandomEntryList = new List<EntryInfoModel>();
		}
		else
		{
			recastRandomEntryList.Clear();
		}
		for(int i=0;i<data.Count;i++)
		{
			if(data[i].tip_id.Equals(0))
			{
				continue;
			}
			EntryInfoModel entry = new EntryInfoModel(data[i]);
			if(entry != null)
			{
				recastRandomEntryList.Add(entry);
				entry.entryPos = i +1;				// 从1开始，与客户端需求匹配
				// Tagged RecastRandom so a wash request names the recast list.
				entry.entryEquippedType = EntryEquippedType.RecastRandom;
			}
		}
	}

	/// <summary>
	/// 判断是否能够自动分解
	/// </summary>
	/// <returns><c>true</c>, if auto decompose was checked, <c>false</c> otherwise.</returns>
	/// <param name="isManual">If set to <c>true</c> is manual.</param>
	internal bool CheckAutoDecompose(bool isManual = false)
	{
		// Auto-decompose needs all four conditions: manual use or a quality that allows
		// auto-decompose; an item for another career or one scoring below the part's current
		// score; zero polish integral; and not rare.
		bool isCurCareer = careers.Contains(ZoneObjectService.selfCareer);

		return (isManual || PackageService.isCanAutoDecompose(quality)) &&
			(!isCurCareer || TotalScore < Singleton<EquipmentService>.instance.GetPartScoreByPartId(equipPart)) &&
			polishIntegral == 0 &&
				!isZhen;
	}
	// 检测是否可穿戴
	public OperationResult  CheckCanPutOn()
	{
		// Checks run in order and the first failure wins: not appraised, wrong career, already
		// equipped; otherwise the player-level check decides.
		OperationResult result  =  new OperationResult();
		if(!isAppraisal)
		{
			result.result = OperationResultEnum.noAppraisal;
		}else if(!careers.Contains(ZoneObjectService.selfCareer)) //是否为本角色
		{
			result.result = OperationResultEnum.needPlayerCareer;
		}else if(equipped)
		{
			result.result = OperationResultEnum.equipped;
		}else
		{
			result.PlayerLevelCheck(upLevel);
		}
		return result;
	}
	/// <summary>
	/// 修理，判断能否修理
	/// </summary>
	/// <returns>The can reapair.</returns>
	public OperationResult  CheckCanRepair()
	{
		OperationResult result = new OperationResult();
		if(result.success)	// 是否可修理
		{
			// Pools fixed and random entries; one entry whose config forbids repair makes the item
			// irreparable. Entries without a config do not block.
			List<EntryInfoModel> curEntrys = new List<EntryInfoModel>();
			if (fixedEntryList != null) {
				curEntrys.AddRange(fixedEntryList);
			}
			if (randomEntryList != null) {
				curEntrys.AddRange (randomEntryList);
			}
			for(int i=0;i<curEntrys.Count;i++)
			{
				EntryInfoModel entry = curEntrys[i];
				if(entry.cfg != null && !entry.cfg.isCanRepair)
				{
					result.result = OperationResultEnum.irreparable;
					break;
				}
			}
		}
		// Checked only while still successful, so irreparable takes precedence over duraMax.
		if(result.success && curDura.Equals(maxDura))
		{
			result.result = OperationResultEnum.duraMax;
		}
		return result;
	}
	/// <summary>
	/// 分解，判断道具是否足够
	/// </summary>
	/// <returns>The can decompose.</returns>
	public OperationResult CheckCanDecompose()
	{
		OperationResult result  =  new OperationResult();
		if(result.success)
		{
			// A non-null return is the cost item that is short; its id, item and count are copied
			// into the result for display.
			ItemInfoModel needItem = PackageService.IsOperationMeetCost(decompseConsume);
			if(needItem != null)
			{
				result.result = OperationResultEnum.needItemCount;
				result.needItemId = needItem.itemId;
				result.needItem = needItem.item;
				result.NeedItemCount = needItem.itemCount;
			}
		}
		return result;
	}

	public OperationResult CheckCanPolish(EntryInfoModel entryInfo)
	{
		OperationResult result  =  new OperationResult();

		// Only the wash cost is checked here.
		ItemInfoModel needItem = PackageService.IsOperationMeetCost(washConsume);
		if(needItem != null)
		{
			result.result = OperationResultEnum.needItemCount;
			result.needItemId = needItem.itemId;
			result.needItem = needItem.item;
			result.NeedItemCount = needItem.itemCount;
		}
		return result;
	}

	/// <summary>
	/// 发送穿戴
	/// </summary>
	/// <param name="succEvt">Succ evt.</param>
	public void  SendPutOn(System.Action succEvt = null)
	{
		// Stores the player's attributes before the request so ShowEquipAttr can compare after the
		// response.
		if(ZoneObjectService.SelfObject != null)
		{
			EquipmentService.SetOldAttr (ZoneObjectService.SelfObject.showAttrs);
		}
		GameFacade.QuestEquipUp(uid,(rsp)=>{
			game_c2s_equip_up.response rspData = (game_c2s_equip_up.response)rsp;
			if(rspData.errno == 0 && succEvt != null) {
				succEvt();
			}
            
			// Runs on every response, whatever errno is; succEvt runs only when errno is 0.
			EquipmentService.ShowEquipAttr();
		});
	}
	/// <summary>
	/// 发送卸载
	/// </summary>
	/// <param name="succEvt">Succ evt.</param>
	public void  SendUnLoad(System.Action succEvt = null)
	{
		// Unloads by part slot, not by uid, unlike put-on.
		GameFacade.QuestEquipDrop(equipPart,(rsp)=>{
			game_c2s_equip_drop.response rspData = (game_c2s_equip_drop.response)rsp;
			if(rspData.errno == 0 && succEvt != null) {
				succEvt();
			}
		});

	}
	/// <summary>
	/// 发送鉴定
	/// </summary>
	/// <param name="succEvt">Succ evt.</param>
	public void  SendAppraisal(System.Action succEvt = null)
	{
		GameFacade.QuestEquipAppraisal(uid,(rsp)=>{
			game_c2s_equip_appraisal.response rspData = (game_c2s_equip_appraisal.response)rsp;
			if(rspData.errno == 0 && succEvt != null) {
				succEvt();
			}
		});
	}
	/// <summary>
	/// 发送修理
	/// </summary>
	/// <param name="rsp">Response handler.</param>
	public void  SendRepair(RequestResponseHandler rsp = null)
	{
		// Unlike the other Send methods, the caller's handler receives the raw response.
		GameFacade.QuestEquipRepair(uid,rsp);
	}
	/// <summary>
	/// 发送洗练
	/// </summary>
	public void  SendPolish(EntryInfoModel entryInfo,int itemId,RequestResponseHandler rsp = null)
	{
		// Sends the 1-based slot and the entry's list type as an int, so the entry must come from
		// one of this item's entry lists.
		GameFacade.QuestEquipWash(uid,entryInfo.entryPos,(int)entryInfo.entryEquippedType,itemId,rsp);
	}

	/// <summary>
	/// 计算装备基础属性值
	/// isCalcuPart是否需要分解,当为重铸时，因为重铸没有部件的强化信息
	/// </summary>
	/// <returns>The calcu base attribute value.</returns>
	/// <param name="attrInfo">Attr info.</param>
	public float  GetCalcuBaseAttrValue(AttrInfo attrInfo,bool isCalcuPart = true)
	{
		// With a null attribute the result is 0.
		float value = 0;
		if(attrInfo == null)
			return value;

		float strenPartNextValue = attrInfo.CalcuAttrValue;
		float strenPartValue = 0;
		int addBaseAttrPercent = 0;	// 基础万分比
		// When isCalcuPart is false, the result is just CalcuAttrValue.
		if(isCalcuPart)
		{

			EquipPartsSortDef part = GetPartsSortDef();
			if(part != null)
			{
				if(part.strenModel != null)
				{
					strenPartValue = part.strenModel.GetAttrValueByAttrId(attrInfo.attrId,ZoneObjectService.selfCareer);
				}
				if(part.rankModel != null)
				{
					addBaseAttrPercent += part.rankModel.GetAddBaseAttrPercent;
				}
			}
		}

		// Rank bonus is per ten thousand: value 200, bonus 500 and strengthening 30 give
		// 200*1.05+30 = 240.
		value = strenPartNextValue * (1 + (float)addBaseAttrPercent/10000) + strenPartValue;
		return value;
	}
	
	/// <summary>
	/// 根据属性计算出来的分数
	/// 重铸属性计算的是下一次重铸要加的分数
	/// </summary>
	/// <returns>属性分数.</returns>
	public int  UpdateEquipScore()
	{
		int score = 0;
		// Only these two are reset. Entry scores and recastBasicScore keep earlier values when
		// their lists are null or empty.
		mBasicScore = 0;
		recastTotalScore = 0;

		//重铸属性计算基础属性
		if(baseAttrList != null)
		{
			float sum  =  0;

			for(int i=0,imax=baseAttrList.Count;i<imax;i++)
			{
				AttrInfo attr = baseAttrList[i];
				float attrTotalValue = GetCalcuBaseAttrValue(attr);
				if(attr.attrModel != null)
				{
					sum += attrTotalValue * attr.attrModel.score;
				}
			}

			// Weights are per ten thousand and rounded up: a weighted sum of 1234567 gives
			// 123.4567, then 124.
			mBasicScore = Mathf.CeilToInt(sum/10000);
		}

		//重铸后属性计算的是重铸前所得分数
		if(recastBaseAttrList != null)
		{
			float recastSum  =  0;
			
			for(int i=0,imax=recastBaseAttrList.Count;i<imax;i++)
			{
				AttrInfo attr = recastBaseAttrList[i];
				// Calls with the default isCalcuPart, so part strengthening and rank apply to
				// recast values too.
				float recastTotalValue = GetCalcuBaseAttrValue(attr);
				if(attr.attrModel != null)
				{
					recastSum += recastTotalValue * attr.attrModel.score;
				}
			}
			
			recastBasicScore = Mathf.CeilToInt(recastSum/10000);
		}

		//计算固定词条
		if(fixedEntryList != null && fixedEntryList.Count > 0)
		{
			float sum  =  0;
			for(int i = 0,imax=fixedEntryList.Count;i<imax;i++)
			{
				// _CalcuEntryScore returns units of ten thousand; the sum is divided once here.
				sum += _CalcuEntryScore(fixedEntryList[i]);
			}
			
			fixedSoulScore = Mathf.CeilToInt(sum/10000);
		}

		if(recastFixedEntryList != null && recastFixedEntryList.Count > 0)
		{
			float sum  =  0;
			for(int i = 0,imax=recastFixedEntryList.Count;i<imax;i++)
			{
				sum += _CalcuEntryScore(recastFixedEntryList[i]);
			}

			recastfixedSoulScore = Mathf.CeilToInt(sum/10000);
		}
		//计算随机词条
		if(randomEntryList != null && randomEntryList.Count > 0)
		{
			float sum  =  0;
			for(int i = 0,imax=randomEntryList.Count;i<imax;i++)
			{
				sum += _CalcuEntryScore(randomEntryList[i]);
			}
			
			randomSoulScore = Mathf.CeilToInt(sum/10000);
		}

		if(recastRandomEntryList != null && recastRandomEntryList.Count > 0)
		{
			float sum  =  0;
			for(int i = 0,imax=recastRandomEntryList.Count;i<imax;i++)
			{
				sum += _CalcuEntryScore(recastRandomEntryList[i]);
			}
			
			recastrandomSoulScore = Mathf.CeilToInt(sum/10000);
		}

		//宝石镶嵌分数
		mSoulScore = fixedSoulScore + randomSoulScore;
		// Soul score is fixed plus random entry score, kept separately for current and recast.
		recastSoulScore = recastfixedSoulScore + recastrandomSoulScore;
		mStoneScore = 0;
		EquipPartsSortDef part = GetPartsSortDef();
		// Stone score comes from the part's holes, not from the item, so it changes with the part
		// lookup.
		if(part != null &&part.holeList != null && part.holeList.Count > 0)
		{
			int scoreStone = 0;
			for(int i = 0,imax = part.holeList.Count;i<imax;i++)
			{
				StoneHoleModel hole = part.holeList[i];
				if(hole.item != null)
				{
					// A socketed stone adds both its attribute score and its own score.
					scoreStone += hole.item.AttrScore + hole.item.score;
				}
			}
			mStoneScore = scoreStone;
		}


		score = mBasicScore + mSoulScore + mStoneScore;
		mTotalScore = score;

		// The recast total reuses the current stone score, since stones belong to the part.
		recastTotalScore = recastBasicScore + recastSoulScore + mStoneScore;

		// Same value as TotalScore after this call.
		return score;
	}

	/// <summary>
	/// 词条计分(万分)
	/// </summary>
	/// <returns>The calcu entry score.</returns>
	/// <param name="entryInfo">Entry info.</param>
	private float _CalcuEntryScore(EntryInfoModel entryInfo)
	{
		// Returns 0 for a null entry or a missing config; the caller divides the result by 10000.
		float cur  =  0;
		if(entryInfo != null && entryInfo.cfg != null)
		{
			int confScore  =  entryInfo.cfg.score;
			for(int i = 0;i< entryInfo.attrList.Count;i++)
			{
				AttrInfo attr = entryInfo.attrList[i];
				// A positive config score overrides each attribute's model score: config score 50
				// with originals 10 and 20 gives 1500. Otherwise each attribute uses its model
				// score, and attributes without a model add nothing.
				if(confScore > 0)
				{
					cur += attr.attrOriginalValue * confScore;
				}else
					if(attr.attrModel != null)
					{
						cur += attr.attrOriginalValue * attr.attrModel.score;
					}
			}
			// 词条+技能等级，先放这，保值
			if(confScore > 0 && entryInfo.lvUpSkill != null)
				cur += entryInfo.lvUpSkill.value * confScore;
			// These bonus values count only when the config score is positive.
			if(confScore > 0 && entryInfo.lvUpCareerSkill != null)
				cur += entryInfo.lvUpCareerSkill.value * confScore;

			if(confScore > 0 && entryInfo.lvUpBateRateData != null)
				cur += entryInfo.lvUpBateRateData.value * confScore;

			if(confScore > 0 && entryInfo.rdcDuryRateData != null)
				cur += entryInfo.rdcDuryRateData.value * confScore;

		}

		return cur;
	}

	/// <summary>
	/// 计算玩家所得装备总积分
	/// </summary>
	public void  CalcuPolishIntegra()
	{
		// 累计所得积分
		long integra  =  0;
		// The result equals polishTimes when it is positive and the wash cost parses to a list;
		// otherwise it is 0. A non-zero value blocks CheckAutoDecompose.
		if(polishTimes > 0 && washConsume != null)
		{
			long itemScore  =  0;
			ItemInfoModel consume = null;
			for(int i =0,imax = washConsume.Count;i<imax ; i++)
			{
				consume = washConsume[i];
				if(consume.item != null && consume.item.type == 2)
				{
					itemScore  +=  consume.itemCount;
				}
			}
			integra  =  polishTimes;
		}
		polishIntegral = integra;
	}

	public void SetSystemPlayer(SystemPlayerModel value)
	{
		// Scores are not recomputed here; the new player affects part lookups from the next
		// UpdateEquipScore on.
		sysPlayer = value;

		// Only showBaseAttrList's models get the new player; recastShowBaseAttrList is left as it
		// is.
		if(showBaseAttrList != null)
		{
			for(int i=0,imax = showBaseAttrList.Count;i<imax;i++)
			{
				ShowAttrInfoModel attr = showBaseAttrList[i];
				attr.sysPlayer = sysPlayer;
			}
		}
	}
}
