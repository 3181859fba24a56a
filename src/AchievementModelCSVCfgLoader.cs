/*
 * Copies rows of the achievement CSV sheet into AchievementModel objects. DoInit, run by the base
 * Init once a sheet is attached, caches the position of every column in the m_*_Idx fields.
 * DoFillModel then reads one row through those cached positions and resolves the model's name and
 * description text. The paired Get...ById and Get...ByIndex accessors read a single cell without
 * building a model, and they find the column by its header name on every call instead of using the
 * cached positions.
 */
using UnityEngine;
public class AchievementModelCSVCfgLoader : CSVModelCfgLoader
{	public const string c_event_type = "event_type";
    public const string c_args = "args";
    public const string c_achieve_hardness = "achieve_hardness";
    public const string c_reward_drop = "reward_drop";
    public const string c_award_list = "award_list";
    public const string c_parent_classify = "parent_classify";
    public const string c_next_achieve = "next_achieve";
    public const string c_score = "score";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

	/// <summary>
	/// Column positions, -1 until DoInit stores what sheet.GetHeaderIndex returns for each name;
	/// they are refreshed every time Init attaches a sheet.
	/// </summary>
	public int m_event_type_Idx = -1;
	public int m_args_Idx = -1;
	public int m_achieve_hardness_Idx = -1;
	public int m_reward_drop_Idx = -1;
	public int m_award_list_Idx = -1;
	public int m_parent_classify_Idx = -1;
	public int m_next_achieve_Idx = -1;
	public int m_score_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

    #region main func

    protected override void DoInit()
	{
		// The base hook runs first. Init has already set sheet before calling here, so the lookups
		// below can use it.
		base.DoInit();

		 m_event_type_Idx = sheet.GetHeaderIndex(c_event_type);
		 m_args_Idx = sheet.GetHeaderIndex(c_args);
		 m_achieve_hardness_Idx = sheet.GetHeaderIndex(c_achieve_hardness);
		 m_reward_drop_Idx = sheet.GetHeaderIndex(c_reward_drop);
		 m_award_list_Idx = sheet.GetHeaderIndex(c_award_list);
		 m_parent_classify_Idx = sheet.GetHeaderIndex(c_parent_classify);
		 m_next_achieve_Idx = sheet.GetHeaderIndex(c_next_achieve);
		 m_score_Idx = sheet.GetHeaderIndex(c_score);
		 m_id_Idx = sheet.GetHeaderIndex(c_id);
		 m_name_Idx = sheet.GetHeaderIndex(c_name);
		 m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		 m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		 m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		 m_level_Idx = sheet.GetHeaderIndex(c_level);
		 m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
		 m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
	}

	protected override void DoFillModel(ModelBase mb, int index)
	{
		// Reached from FillModel or FillModelByEntryIndex, which have already checked the model,
		// the sheet and that the row index exists.
		base.DoFillModel(mb, index);

        // The cast throws if this loader is handed a ModelBase that is not an AchievementModel.
        AchievementModel data = (AchievementModel)mb;

		// Each read passes the field's current value as the default argument, so a model that
		// already holds values offers them as the fallback instead of zero or null.
		data.event_type = GetIntEntryItemByIndex(index, m_event_type_Idx, data.event_type);
		data.task_args = GetStringEntryItemByIndex<string>(index, m_args_Idx, data.task_args);
		data.achieve_hardness = GetIntEntryItemByIndex(index, m_achieve_hardness_Idx, data.achieve_hardness);
		data.reward_drop = GetIntEntryItemByIndex(index, m_reward_drop_Idx, data.reward_drop);
		data.awardListStr = GetStringEntryItemByIndex<string>(index, m_award_list_Idx, data.awardListStr);
		data.parent_classify = GetIntEntryItemByIndex(index, m_parent_classify_Idx, data.parent_classify);
		data.next_achieve = GetIntEntryItemByIndex(index, m_next_achieve_Idx, data.next_achieve);
		data.score = GetIntEntryItemByIndex(index, m_score_Idx, data.score);
		// The id column overwrites the cfgId that FillModel set before its lookup.
		// FillModelByEntryIndex assigns no id, so on that path this line is what sets it.
		data.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, data.cfgId);
		data.nameId = GetIntEntryItemByIndex(index, m_name_Idx, data.nameId);
		data.descId = GetIntEntryItemByIndex(index, m_desc_Idx, data.descId);
        data.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, data.icon);
		data.classify = GetIntEntryItemByIndex(index, m_classify_Idx, data.classify);
		data.level = GetIntEntryItemByIndex(index, m_level_Idx, data.level);
		// sort_weight is read as a 64-bit integer, matching the long returned by GetsortWeightById
		// and GetsortWeightByIndex.
		data.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, data.sortWeight);
		data.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, data.gotoId);


		// These run after nameId and descId are read; placed earlier, they would look up the ids
		// the model held before filling.
		data.nameText = TextService.GetTextModel(data.nameId);
		data.descText = TextService.GetTextModel(data.descId);
	}

	#endregion

    #region accompany
	/// <summary>
	/// Finds the row for the configuration id through the base GetEntryItem and reads the column by
	/// name, handing def to the sheet as the fallback. The ByIndex twin skips the id search and
	/// takes a row position directly.
	/// </summary>
	public int Getevent_typeById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_event_type, def);
	}

	public int Getevent_typeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_event_type, def);
	}
	/// <summary>
	/// String columns default to null rather than 0, and the args column is exposed under the
	/// model's field name task_args.
	/// </summary>
	public string Gettask_argsById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_args, def);
	}

	public string Gettask_argsByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_args, def);
	}
	public int Getachieve_hardnessById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_achieve_hardness, def);
	}

	public int Getachieve_hardnessByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_achieve_hardness, def);
	}
	public int Getreward_dropById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_reward_drop, def);
	}

	public int Getreward_dropByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_reward_drop, def);
	}
	public string GetawardListStrById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_award_list, def);
	}

	public string GetawardListStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_award_list, def);
	}
	public int Getparent_classifyById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_parent_classify, def);
	}

	public int Getparent_classifyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_parent_classify, def);
	}
	public int Getnext_achieveById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_next_achieve, def);
	}

	public int Getnext_achieveByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_next_achieve, def);
	}
	public int GetscoreById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_score, def);
	}

	public int GetscoreByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_score, def);
	}
	public int GetcfgIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}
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
	public string GeticonById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = null)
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
	/// As in the fill step, sort weight is read as long here, so callers get the full 64-bit range.
	/// </summary>
	public long GetsortWeightById(int id, long def = 0)
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = 0)
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}
	public int GetgotoIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}
    #endregion
}
