/*
 * Copies rows of the achievement type CSV sheet into AchievementTypeModel objects. DoInit, run by
 * the base Init once a sheet is attached, caches every column's position. DoFillModel reads one
 * row through those positions and then resolves the name and description text. The paired ById and
 * ByIndex accessors read single cells by header name without filling a model: the first searches
 * for a configuration id and the second takes a row position.
 */
using UnityEngine;
public class AchievementTypeModelCSVCfgLoader : CSVModelCfgLoader
{	public const string c_icon_sel = "icon_sel";
    public const string c_parent_classify = "parent_classify";
    public const string c_cmd_type = "cmd_type";
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";
    public const string c_gotoId = "gotoId";

	/// <summary>
	/// Column positions, -1 until DoInit replaces them with what sheet.GetHeaderIndex returns; they
	/// are refreshed each time Init attaches a sheet.
	/// </summary>
	public int m_icon_sel_Idx = -1;
	public int m_parent_classify_Idx = -1;
	public int m_cmd_type_Idx = -1;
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
		// The base hook runs first; Init has set sheet before this runs.
		base.DoInit();

		 m_icon_sel_Idx = sheet.GetHeaderIndex(c_icon_sel);
		 m_parent_classify_Idx = sheet.GetHeaderIndex(c_parent_classify);
		 m_cmd_type_Idx = sheet.GetHeaderIndex(c_cmd_type);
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
		base.DoFillModel(mb, index);

        // Throws if the model passed in is not an AchievementTypeModel.
        AchievementTypeModel data = (AchievementTypeModel)mb;

		// Each field's current value is passed as the default argument, so existing values are
		// offered as the fallback.
		data.iconSel = GetStringEntryItemByIndex<string>(index, m_icon_sel_Idx, data.iconSel);
		data.parentClassify = GetIntEntryItemByIndex(index, m_parent_classify_Idx, data.parentClassify);
		data.cmdType = GetIntEntryItemByIndex(index, m_cmd_type_Idx, data.cmdType);
		// Overwrites the cfgId that FillModel set before its lookup, and supplies the id when
		// filling goes through FillModelByEntryIndex.
		data.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, data.cfgId);
		data.nameId = GetIntEntryItemByIndex(index, m_name_Idx, data.nameId);
		data.descId = GetIntEntryItemByIndex(index, m_desc_Idx, data.descId);
        data.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, data.icon);
		data.classify = GetIntEntryItemByIndex(index, m_classify_Idx, data.classify);
		data.level = GetIntEntryItemByIndex(index, m_level_Idx, data.level);
		// Read as a 64-bit integer, matching the long sort-weight accessors.
		data.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, data.sortWeight);
		data.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, data.gotoId);


		// Must follow the reads of nameId and descId, or the text lookup would use the ids held
		// before filling.
		data.nameText = TextService.GetTextModel(data.nameId);
		data.descText = TextService.GetTextModel(data.descId);
	}

	#endregion

    #region accompany
	/// <summary>
	/// String columns default to null. The numeric ones below default to 0, and sort weight
	/// defaults to a long 0.
	/// </summary>
	public string GeticonSelById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_icon_sel, def);
	}

	public string GeticonSelByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_icon_sel, def);
	}
	public int GetparentClassifyById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_parent_classify, def);
	}

	public int GetparentClassifyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_parent_classify, def);
	}
	public int GetcmdTypeById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_cmd_type, def);
	}

	public int GetcmdTypeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_cmd_type, def);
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
