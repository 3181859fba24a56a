/*
 * Describes a talisman item. Its config costs and base attributes are parsed at load, and its
 * instance data comes from a server talisman_item. SetByNetParam sets the uid, count 1 and recoin
 * state, replaces the appraised entries, and computes fight power. It then re-equips the talisman
 * if its guid is in the worn list saved as client data. The static worn list holds equipped
 * talismans in slot order. SaveWorn stores that list, Drop reads a slot from it, and suit
 * activation counts it. Check methods return an OperationResult, and the action methods send
 * requests through GameFacade.
 */
using UnityEngine;
using System.Collections.Generic;


[InstModel("conf_cli_talisman_talisman", typeof(string), true)]
public class PlayerTalismanModel:ItemModelBase{

	public bool equipped;
	
	[ModelField("appraise_consume")] public string appraiseConsumeStr;
	[ModelField("recoin_consume")] public string recoinConsumeStr;
	[ModelField("decompose_consume")] public string decomposeConsumeStr;
	[ModelField("decompose_return")] public string decomposeReturnStr;

	public int recoinTimes;
	public int recoinPos;
	[ModelField("attr_type_1")] public int attrType1;
	[ModelField("attr_value_1")] public int attrValue1;
	[ModelField("attr_type_2")] public int attrType2;
	[ModelField("attr_value_2")] public int attrValue2;
	[ModelField("attr_type_3")] public int attrType3;
	[ModelField("attr_value_3")] public int attrValue3;
	[ModelField("attr_type_4")] public int attrType4;
	[ModelField("attr_value_4")] public int attrValue4;
	[ModelField("extra_num_list")] public string extraNumListStr;

	public int extraMin;
	public int extraMax;

	public int fightPower ;
	public List<ItemInfoModel> appraiseConsume = new List<ItemInfoModel>();
	public List<ItemInfoModel> recoinConsume = new List<ItemInfoModel>();
	public List<ItemInfoModel> decomposeConsume = new List<ItemInfoModel>();
	public List<ItemInfoModel> decomposeReturn = new List<ItemInfoModel>();
	public List<AttrEntryInfoModel> entries = new List<AttrEntryInfoModel>();



	static int maxTaliCount = 6;

	//已装备的法宝，按装备栏位置
	public static List<PlayerTalismanModel> worn = new List<PlayerTalismanModel>();


	protected override void DoCfgLoaded ()
	{
		base.DoCfgLoaded ();
		//鉴定消耗
		MathHelper.ParseItemStr(appraiseConsumeStr, out  appraiseConsume);
		//重洗消耗
		MathHelper.ParseItemStr(recoinConsumeStr, out  recoinConsume);
		//分解消耗
		MathHelper.ParseItemStr(decomposeConsumeStr, out  decomposeConsume);
		//分解获得物品
		MathHelper.ParseItemStr(decomposeReturnStr, out  decomposeReturn);
		// The first ';' piece gives extraMin and the last nonempty piece gives extraMax, each from
		// the part after ':'. For example, "1:2;2:3;3:5;" gives a minimum of 2. Its last piece is
		// empty, so "3:5" is used and the maximum is 5.
		if(!string.IsNullOrEmpty(extraNumListStr))
		{
			string[] enumlist = extraNumListStr.Split(new char[]{';'});
			if(enumlist.Length >= 1) {
				string left = enumlist[0];
				if(!string.IsNullOrEmpty(left)) {
					string[] l = left.Split(new char[]{':'});
					if(l.Length >= 2 && !string.IsNullOrEmpty(l[1])) {
						extraMin = MathHelper.TransStrToInt(l[1]);
					}
				}
			}
			string ri = enumlist[enumlist.Length - 1];
			if(string.IsNullOrEmpty(ri)) {
				ri = enumlist[enumlist.Length - 2];
			}
			string[] r = ri.Split(new char[]{':'});
			if(r.Length >= 2 && !string.IsNullOrEmpty(r[1])) {
				extraMax = MathHelper.TransStrToInt(r[1]);
			}

		}
	}
	public override void SaveMemo ()
	{
		SetMemoValue (ItemModelBase.MemoCount, count);
	}

	public void SetByNetParam(GameSprotoType.talisman_item datum)
	{
		// The current count is saved as the memo before the server data overwrites it.
		if(isSelf) {
			SaveMemo();
		}
		uid = datum.guid;
		count = 1;
		src = (int)datum.src;
		recoinTimes = (int)datum.recoin_times;
		// The server position is 1-based and is made 0-based with a floor of 0. For example, 3
		// becomes 2, and both 0 and 1 become 0. Recast adds the 1 back.
		recoinPos = Mathf.Max ((int)datum.recoin_tip_pos - 1, 0);
		// Entries are replaced only when the message carries extra_attr. Otherwise the earlier
		// entries stay.
		if(datum.HasExtra_attr)
			entries = datum.extra_attr.ConvertAll(x => new AttrEntryInfoModel(x));
		// Computed after the entries, so appraised entries count toward it.
		fightPower = CalcFightPower();
		// A talisman worn when the player was last in the world (its client data) is worn again, in its slot.
		List<string> wornGuids = GetWornGuids();
		// The talisman is added once, and the worn list is re-sorted by position in the saved
		// list. For example, with "a;b;c" saved, if b arrives before a the list becomes [a, b].
		if(wornGuids.Contains(uid) && !worn.Contains(this)) {
			equipped = true;
			worn.Add(this);
			worn.Sort((l, r) => wornGuids.IndexOf(l.uid).CompareTo(wornGuids.IndexOf(r.uid)));
		}
	}

	/// <summary>
	/// The score of its base attributes and its appraised entries, by the attribute score sheet's
	/// weights, rounded up.
	/// </summary>
	int CalcFightPower()
	{
		float value = 0f;
		// Pairs whose type is 0 or less are skipped.
		int[,] pairs = { { attrType1, attrValue1 }, { attrType2, attrValue2 }, { attrType3, attrValue3 }, { attrType4, attrValue4 } };
		for(int i = 0; i < 4; i++) {
			if(pairs[i, 0] > 0) {
				AttrInfo attr = new AttrInfo();
				attr.attrId = pairs[i, 0];
				attr.CalcuAttrValue = pairs[i, 1];
				value += attr.ScoreValue;
			}
		}
		for(int i = 0; i < entries.Count; i++) {
			for(int j = 0; j < entries[i].values.Count; j++) {
				value += entries[i].values[j].ScoreValue;
			}
		}
		// Rounds up; for example, 12.1 becomes 13.
		return Mathf.CeilToInt(value);
	}

	static List<string> GetWornGuids()
	{
		string data = ClientDataService.instance != null ? ClientDataService.instance.GetData(PlayerClientDataType.WornTalismans) : null;
		// Returns an empty list when there is no client data service or nothing is saved.
		return string.IsNullOrEmpty(data) ? new List<string>() : new List<string>(data.Split(';'));
	}

	/// <summary>The worn talismans, kept by the server as the player's client data.</summary>
	public static void SaveWorn()
	{
		ClientDataService.instance.SaveData(PlayerClientDataType.WornTalismans, string.Join(";", worn.ConvertAll(x => x.uid).ToArray()), null);
	}
	
	public OperationResult CheckCanEquip()
	{
		OperationResult result = new OperationResult ();
		//判定符器装备的属性
		result.PlayerLevelCheck (use_level);
		return result;
	}
	public void Equip (){
		GameFacade.QuestTalismanUp (uid);
    }

    public OperationResult CheckCanDrop()
	{
		OperationResult result = new OperationResult();
        return result;
	}
	public void Drop()
    {
		// The slot is 1-based, so the first worn talisman sends 1. A talisman that is not worn
		// sends 0.
		GameFacade.QuestTalismanDrop(worn.IndexOf(this) + 1);
    }

	public bool hasUnIdentifyEntry()
	{
		bool result = false;
		for(int index = 0 ,max = entries.Count; index < max; index++) {
			// An entry with no values counts as unidentified, for example when its config is
			// missing or has no positive attribute types.
			if(entries[index].values.Count.Equals(0)) {
				result = true;
				break;
			}
		}
		return result;
	}
	public OperationResult CheckCanIdentify()
	{
		OperationResult result = new OperationResult();
		bool canIdentyfy = hasUnIdentifyEntry();
		if(!canIdentyfy) {
		}
		// The cost check replaces the result only while the result still reports success.
		if(result.success)
			result = PackageService.CheckOperationMeetCost(appraiseConsume);
		return result;
	}
	public void Identify()
	{
		GameFacade.QuestTalismanAppraise (uid);
    }
    public OperationResult CheckCanRecast()
    {
        OperationResult result = PackageService.CheckOperationMeetCost(recoinConsume);
        return result;

    }
    public void Recast(int index)
    {
        // Sends the 0-based index as a 1-based slot, matching recoinPos.
        GameFacade.QuestTalismanRecoin(uid, index + 1);
    }

    public List<ItemInfoModel> CalcDecomposeReturn()
	{
		// Returns the config's own list, so changes made by the caller alter it.
		return decomposeReturn;
	}

	public OperationResult CheckCanDecompose()
	{

		OperationResult result = new OperationResult();
		// A worn talisman cannot be decomposed, and the cost check is then skipped.
		if(equipped) {
			result.result = OperationResultEnum.equipped;
		}
		if(result.success)
			result = PackageService.CheckOperationMeetCost(decomposeConsume);
		return result;
	}
	public void Decompose()
	{
		GameFacade.QuestTalismanDecompose (uid);
	}

}
