
/// <summary>
/// Turns each row of a CSV sheet into a TeamCopyModel through the CSVModelCfgLoader hooks. The
/// sheet carries paired easy and hard columns for map, entry command, level limit, member counts
/// and reward. It also has single-valued columns and the same eight trailing headers that the
/// member loader reads. DoInit caches the position of all 26 headers, and DoFillModel copies one
/// row into a model through those positions and then resolves its name and description text. The
/// Get*ById and Get*ByIndex pairs fetch one column by header name without building a model.
/// </summary>
public class TeamCopyModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Easy and hard variants are separate headers and separate model fields; each half of a pair
	/// is read and stored on its own.
	/// </summary>
	public const string c_map_id_easy = "map_id_easy";
	public const string c_map_id_hard = "map_id_hard";
	public const string c_npc_id = "npc_id";
	public const string c_enter_cmd_easy = "enter_cmd_easy";
	public const string c_enter_cmd_hard = "enter_cmd_hard";
	public const string c_single_enter_cmd = "single_enter_cmd";
	public const string c_sort = "sort";
	public const string c_level_limit_easy = "level_limit_easy";
	public const string c_level_limit_hard = "level_limit_hard";
	public const string c_diffcut_level = "diffcut_level";
	public const string c_group_cmd = "group_cmd";
	public const string c_target_id = "target_id";
	public const string c_min_count_easy = "min_count_easy";
	public const string c_max_count_easy = "max_count_easy";
	public const string c_min_count_hard = "min_count_hard";
	public const string c_max_count_hard = "max_count_hard";
	public const string c_reward_easy = "reward_easy";
	public const string c_reward_hard = "reward_hard";
	/// <summary>
	/// These eight headers match TeamCopyMemberModelCSVCfgLoader and fill the same model field
	/// names. Each class declares its own constants, so renaming a header in one class leaves the
	/// other unchanged.
	/// </summary>
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Every position starts at -1 and must be paired with its constant in DoInit; otherwise
	/// DoFillModel reads that column with -1.
	/// </summary>
	public int m_map_id_easy_Idx = -1;
	public int m_map_id_hard_Idx = -1;
	public int m_npc_id_Idx = -1;
	public int m_enter_cmd_easy_Idx = -1;
	public int m_enter_cmd_hard_Idx = -1;
	public int m_single_enter_cmd_Idx = -1;
	public int m_sort_Idx = -1;
	public int m_level_limit_easy_Idx = -1;
	public int m_level_limit_hard_Idx = -1;
	public int m_diffcut_level_Idx = -1;
	public int m_group_cmd_Idx = -1;
	public int m_target_id_Idx = -1;
	public int m_min_count_easy_Idx = -1;
	public int m_max_count_easy_Idx = -1;
	public int m_min_count_hard_Idx = -1;
	public int m_max_count_hard_Idx = -1;
	public int m_reward_easy_Idx = -1;
	public int m_reward_hard_Idx = -1;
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
		// Base initialisation runs ahead of the header lookups on sheet.
		base.DoInit();
		// Header names are resolved once here, so the per-row DoFillModel can address columns by
		// position instead of resolving names on every row.
		m_map_id_easy_Idx = sheet.GetHeaderIndex(c_map_id_easy);
		m_map_id_hard_Idx = sheet.GetHeaderIndex(c_map_id_hard);
		m_npc_id_Idx = sheet.GetHeaderIndex(c_npc_id);
		m_enter_cmd_easy_Idx = sheet.GetHeaderIndex(c_enter_cmd_easy);
		m_enter_cmd_hard_Idx = sheet.GetHeaderIndex(c_enter_cmd_hard);
		m_single_enter_cmd_Idx = sheet.GetHeaderIndex(c_single_enter_cmd);
		m_sort_Idx = sheet.GetHeaderIndex(c_sort);
		m_level_limit_easy_Idx = sheet.GetHeaderIndex(c_level_limit_easy);
		m_level_limit_hard_Idx = sheet.GetHeaderIndex(c_level_limit_hard);
		m_diffcut_level_Idx = sheet.GetHeaderIndex(c_diffcut_level);
		m_group_cmd_Idx = sheet.GetHeaderIndex(c_group_cmd);
		m_target_id_Idx = sheet.GetHeaderIndex(c_target_id);
		m_min_count_easy_Idx = sheet.GetHeaderIndex(c_min_count_easy);
		m_max_count_easy_Idx = sheet.GetHeaderIndex(c_max_count_easy);
		m_min_count_hard_Idx = sheet.GetHeaderIndex(c_min_count_hard);
		m_max_count_hard_Idx = sheet.GetHeaderIndex(c_max_count_hard);
		m_reward_easy_Idx = sheet.GetHeaderIndex(c_reward_easy);
		m_reward_hard_Idx = sheet.GetHeaderIndex(c_reward_hard);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
	}

	protected override void DoFillModel(ModelBase mb,int index)
	{
		// Base fields are filled first, and the type-specific fields below are then set by this
		// override.
		base.DoFillModel(mb, index);
		// Throws InvalidCastException if the ModelBase passed in is not a TeamCopyModel.
		TeamCopyModel model = (TeamCopyModel)mb;
		// Every read offers the model's current field value as the last argument, which is the
		// same slot the getters use for def.
		model.mapId_easy = GetIntEntryItemByIndex(index, m_map_id_easy_Idx, model.mapId_easy);
		model.mapId_hard = GetIntEntryItemByIndex(index, m_map_id_hard_Idx, model.mapId_hard);
		model.npcId = GetIntEntryItemByIndex(index, m_npc_id_Idx, model.npcId);
		// Entry commands, the group command and the rewards are kept as raw strings, and this
		// loader does not parse them.
		model.enterCmd_easy = GetStringEntryItemByIndex<string>(index, m_enter_cmd_easy_Idx, model.enterCmd_easy);
		model.enterCmd_hard = GetStringEntryItemByIndex<string>(index, m_enter_cmd_hard_Idx, model.enterCmd_hard);
		model.singleEnterCmd = GetStringEntryItemByIndex<string>(index, m_single_enter_cmd_Idx, model.singleEnterCmd);
		// sort and sort_weight are distinct columns: sort is read as an int here, while
		// sort_weight below goes through the Int64 reader into a long.
		model.sort = GetIntEntryItemByIndex(index, m_sort_Idx, model.sort);
		model.level_limit_easy = GetIntEntryItemByIndex(index, m_level_limit_easy_Idx, model.level_limit_easy);
		model.level_limit_hard = GetIntEntryItemByIndex(index, m_level_limit_hard_Idx, model.level_limit_hard);
		model.diffcut_level = GetIntEntryItemByIndex(index, m_diffcut_level_Idx, model.diffcut_level);
		model.groupCmd = GetStringEntryItemByIndex<string>(index, m_group_cmd_Idx, model.groupCmd);
		model.targetID = GetIntEntryItemByIndex(index, m_target_id_Idx, model.targetID);
		// The four count columns are read as independent ints and stored exactly as read.
		model.min_count_easy = GetIntEntryItemByIndex(index, m_min_count_easy_Idx, model.min_count_easy);
		model.max_count_easy = GetIntEntryItemByIndex(index, m_max_count_easy_Idx, model.max_count_easy);
		model.min_count_hard = GetIntEntryItemByIndex(index, m_min_count_hard_Idx, model.min_count_hard);
		model.max_count_hard = GetIntEntryItemByIndex(index, m_max_count_hard_Idx, model.max_count_hard);
		model.rewardStr_easy = GetStringEntryItemByIndex<string>(index, m_reward_easy_Idx, model.rewardStr_easy);
		model.rewardStr_hard = GetStringEntryItemByIndex<string>(index, m_reward_hard_Idx, model.rewardStr_hard);
		// The id column fills cfgId, which is the field that GetcfgIdById and GetcfgIdByIndex
		// expose under the header name id.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

		// This step must follow the reads of nameId and descId, since both lookups take those ids.
		// A row with name 2001 and desc 2002 gets nameText from GetTextModel(2001) and descText
		// from GetTextModel(2002).
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}

	/// <summary>
	/// Each getter pair selects a row in one of two ways. ById hands a row id to GetEntryItem, and
	/// ByIndex hands a row position to GetEntryItemByIndex. Both name the column by its header
	/// constant rather than the cached index, and neither touches a model.
	/// </summary>
	public int GetmapId_easyById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_map_id_easy, def);
	}

	public int GetmapId_easyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_map_id_easy, def);
	}

	public int GetmapId_hardById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_map_id_hard, def);
	}

	public int GetmapId_hardByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_map_id_hard, def);
	}

	public int GetnpcIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_npc_id, def);
	}

	public int GetnpcIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_npc_id, def);
	}

	/// <summary>
	/// String getters default def to default(string), which is null, so a caller that omits def
	/// passes null as the fallback.
	/// </summary>
	public string GetenterCmd_easyById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_enter_cmd_easy, def);
	}

	public string GetenterCmd_easyByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_enter_cmd_easy, def);
	}

	public string GetenterCmd_hardById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_enter_cmd_hard, def);
	}

	public string GetenterCmd_hardByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_enter_cmd_hard, def);
	}

	public string GetsingleEnterCmdById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_single_enter_cmd, def);
	}

	public string GetsingleEnterCmdByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_single_enter_cmd, def);
	}

	/// <summary>
	/// sort is returned as an int, unlike the sortWeight getters further down, which return long.
	/// </summary>
	public int GetsortById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_sort, def);
	}

	public int GetsortByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_sort, def);
	}

	/// <summary>
	/// There is one getter pair per difficulty, so the caller chooses the column rather than
	/// passing a difficulty argument.
	/// </summary>
	public int Getlevel_limit_easyById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_level_limit_easy, def);
	}

	public int Getlevel_limit_easyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_level_limit_easy, def);
	}

	public int Getlevel_limit_hardById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_level_limit_hard, def);
	}

	public int Getlevel_limit_hardByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_level_limit_hard, def);
	}

	public int Getdiffcut_levelById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_diffcut_level, def);
	}

	public int Getdiffcut_levelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_diffcut_level, def);
	}

	public string GetgroupCmdById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_group_cmd, def);
	}

	public string GetgroupCmdByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_group_cmd, def);
	}

	public int GettargetIDById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_target_id, def);
	}

	public int GettargetIDByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_target_id, def);
	}

	/// <summary>
	/// Each bound has its own getter, so reading both bounds for one difficulty takes two calls.
	/// </summary>
	public int Getmin_count_easyById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_min_count_easy, def);
	}

	public int Getmin_count_easyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_min_count_easy, def);
	}

	public int Getmax_count_easyById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_max_count_easy, def);
	}

	public int Getmax_count_easyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_max_count_easy, def);
	}

	public int Getmin_count_hardById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_min_count_hard, def);
	}

	public int Getmin_count_hardByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_min_count_hard, def);
	}

	public int Getmax_count_hardById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_max_count_hard, def);
	}

	public int Getmax_count_hardByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_max_count_hard, def);
	}

	/// <summary>
	/// Reward getters return the reward string as stored, unparsed, just as DoFillModel copies it
	/// into rewardStr_easy and rewardStr_hard.
	/// </summary>
	public string GetrewardStr_easyById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_reward_easy, def);
	}

	public string GetrewardStr_easyByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_reward_easy, def);
	}

	public string GetrewardStr_hardById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_reward_hard, def);
	}

	public string GetrewardStr_hardByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_reward_hard, def);
	}

	/// <summary>
	/// The header is id, but the getters are named for cfgId, the model field that DoFillModel
	/// fills from that column.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}

	/// <summary>
	/// These return the integer text id. The display text is only resolved in DoFillModel through
	/// TextService.
	/// </summary>
	public int GetnameIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_name, def);
	}

	public int GetdescIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_desc, def);
	}

	public string GeticonById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}

	public int GetclassifyById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}

	public int GetlevelById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}

	/// <summary>
	/// sort_weight is typed long throughout: DoFillModel uses the Int64 reader, and these getters
	/// use GetEntryItem&lt;long&gt;.
	/// </summary>
	public long GetsortWeightById(int id, long def = 0)
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = 0)
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}

	/// <summary>
	/// Because both this pair and DoInit use c_gotoId, renaming the header in the sheet means
	/// changing only that constant.
	/// </summary>
	public int GetgotoIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}
}
