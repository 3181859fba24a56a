/// <summary>
/// Loads activity entry rows into ActivityEnterModel objects as a full-model loader. DoInit caches
/// one column index per header constant. DoFillModel reads a row through those indices, keeps
/// reward and goto_cmd as raw strings, and resolves name and description text. The paired accessors
/// read single cells by header name with a caller-supplied default. DoInit must run before
/// DoFillModel, because the index fields start at -1.
/// </summary>
public class ActivityEnterModelCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_reward = "reward";//红点列表
	public const string c_goto_cmd = "goto_cmd";//跳转命令
	public const string c_id = "id";//id
	public const string c_name = "name";//名称
	public const string c_desc = "desc";//描述
	public const string c_icon = "icon";//图标
	public const string c_classify = "classify";//入口分类形式
	public const string c_level = "level";//0为一直显示,1为开启等级显示
	public const string c_sort_weight = "sort_weight";//排序
	public const string c_gotoId = "gotoId";//跳转命令对应表

	/// <summary>
	/// Holds -1 until DoInit stores the result of sheet.GetHeaderIndex for each header.
	/// </summary>
	public int m_reward_Idx = -1;
	public int m_goto_cmd_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

	protected override void DoInit()
	{
		base.DoInit();
		m_reward_Idx = sheet.GetHeaderIndex(c_reward);
		m_goto_cmd_Idx = sheet.GetHeaderIndex(c_goto_cmd);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
	}

	/// <summary>
	/// The cast requires mb to be an ActivityEnterModel. Each field's current value is passed as
	/// the default for its read.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		var item = (ActivityEnterModel)mb;
		// reward and goto_cmd are stored unparsed as rewardStr and gotoCmdStr. Any splitting of
		// them happens outside this loader.
		item.rewardStr = GetStringEntryItemByIndex(index, m_reward_Idx, item.rewardStr);
		item.gotoCmdStr = GetStringEntryItemByIndex(index, m_goto_cmd_Idx, item.gotoCmdStr);
		item.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, item.cfgId);
		item.nameId = GetIntEntryItemByIndex(index, m_name_Idx, item.nameId);
		item.descId = GetIntEntryItemByIndex(index, m_desc_Idx, item.descId);
		item.icon = GetStringEntryItemByIndex(index, m_icon_Idx, item.icon);
		item.classify = GetIntEntryItemByIndex(index, m_classify_Idx, item.classify);
		item.level = GetIntEntryItemByIndex(index, m_level_Idx, item.level);
		// sort_weight is the only column read as a 64-bit value. Its accessors below return long
		// to match.
		item.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, item.sortWeight);
		item.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, item.gotoId);

		// Runs after nameId and descId are filled, so the text comes from this row's ids.
		item.nameText = TextService.GetTextModel(item.nameId);
		item.descText = TextService.GetTextModel(item.descId);

	}
	/// <summary>
	/// String accessors default def to null; the int ones default to 0.
	/// </summary>
	public string GetrewardStrById(int id, string def = null) {
		return GetEntryItem(id, c_reward, def);
	}

	public string GetrewardStrByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_reward, def);
	}

	public string GetgotoCmdStrById(int id, string def = null) {
		return GetEntryItem(id, c_goto_cmd, def);
	}

	public string GetgotoCmdStrByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_goto_cmd, def);
	}

	public int GetcfgIdById(int id, int def = 0) {
		return GetEntryItem(id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_id, def);
	}

	public int GetnameIdById(int id, int def = 0) {
		return GetEntryItem(id, c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_name, def);
	}

	public int GetdescIdById(int id, int def = 0) {
		return GetEntryItem(id, c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_desc, def);
	}

	public string GeticonById(int id, string def = null) {
		return GetEntryItem(id, c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_icon, def);
	}

	public int GetclassifyById(int id, int def = 0) {
		return GetEntryItem(id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_classify, def);
	}

	public int GetlevelById(int id, int def = 0) {
		return GetEntryItem(id, c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_level, def);
	}

	/// <summary>
	/// Passing a long def selects the long overload, so a cell too large for int is not narrowed by
	/// these accessors.
	/// </summary>
	public long GetsortWeightById(int id, long def = 0) {
		return GetEntryItem(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = 0) {
		return GetEntryItemByIndex(idx, c_sort_weight, def);
	}

	/// <summary>
	/// gotoId and goto_cmd are separate columns: gotoId is read as an int, while goto_cmd stays a
	/// string.
	/// </summary>
	public int GetgotoIdById(int id, int def = 0) {
		return GetEntryItem(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_gotoId, def);
	}

}
