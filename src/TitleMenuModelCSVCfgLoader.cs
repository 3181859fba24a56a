/*
 * Maps rows of a title-menu sheet onto TitleMenuModel objects and offers per-column accessors.
 * DoInit caches the column position of each of the 21 header names. DoFillModel then reads one row
 * through those positions into the model, mixing string, int, bool and 64-bit reads. Once the name
 * and description ids are read, it resolves them to text models through TextService. The Get…ById
 * and Get…ByIndex pairs read one cell by header name and return the raw value, so the name and
 * desc accessors give ids, not text.
 */
using UnityEngine;


/// <summary>
/// The base here is CSVModelCfgLoader rather than the lite base used by the sibling loaders, which
/// is why DoFillModel takes a ModelBase.
/// </summary>
public class TitleMenuModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// These are header names as spelled in the sheet, and several differ from the fields they
	/// fill: quality fills qualityId, attr_list fills attribute, is_can_form fills isCanBeFormed,
	/// and id fills cfgId.
	/// </summary>
	public const string c_getway_list = "getway_list";
	public const string c_is_can_form = "is_can_form";
	public const string c_title_classify = "title_classify";
	public const string c_title_components = "title_components";
	public const string c_attr_list = "attr_list";
	public const string c_show_progress = "show_progress";
	public const string c_quality = "quality";
	public const string c_defaultColorId = "defaultColorId";
	public const string c_is_show_no_completed = "is_show_no_completed";
	public const string c_bg_icon = "bg_icon";
	public const string c_icon_sel = "icon_sel";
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
	/// Cached column positions, all -1 until DoInit assigns them. DoFillModel depends on them being
	/// set.
	/// </summary>
	public int m_getway_list_Idx = -1;
	public int m_is_can_form_Idx = -1;
	public int m_title_classify_Idx = -1;
	public int m_title_components_Idx = -1;
	public int m_attr_list_Idx = -1;
	public int m_show_progress_Idx = -1;
	public int m_quality_Idx = -1;
	public int m_defaultColorId_Idx = -1;
	public int m_is_show_no_completed_Idx = -1;
	public int m_bg_icon_Idx = -1;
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

	public TitleMenuModelCSVCfgLoader() : base()
	{
	}

	protected override void DoInit()
	{
		// Base initialization comes first, and the header lookups that follow read through sheet.
		base.DoInit();
		m_getway_list_Idx = sheet.GetHeaderIndex(c_getway_list);
		m_is_can_form_Idx = sheet.GetHeaderIndex(c_is_can_form);
		m_title_classify_Idx = sheet.GetHeaderIndex(c_title_classify);
		m_title_components_Idx = sheet.GetHeaderIndex(c_title_components);
		m_attr_list_Idx = sheet.GetHeaderIndex(c_attr_list);
		m_show_progress_Idx = sheet.GetHeaderIndex(c_show_progress);
		m_quality_Idx = sheet.GetHeaderIndex(c_quality);
		m_defaultColorId_Idx = sheet.GetHeaderIndex(c_defaultColorId);
		m_is_show_no_completed_Idx = sheet.GetHeaderIndex(c_is_show_no_completed);
		m_bg_icon_Idx = sheet.GetHeaderIndex(c_bg_icon);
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
		// mb must be a TitleMenuModel. Otherwise the as-cast gives null and the next line throws
		// NullReferenceException.
		TitleMenuModel model = mb as TitleMenuModel;
		// Every read passes the field's current value as the fallback, so a field keeps its prior
		// value whenever the helper falls back.
		model.getwayIdList = GetStringEntryItemByIndex<string>(index, m_getway_list_Idx, model.getwayIdList);
		// Boolean columns go through the generic GetEntryItemByIndex<bool>, while ints, longs and
		// strings use their typed helpers.
		model.isCanBeFormed = GetEntryItemByIndex<bool>(index, m_is_can_form_Idx, model.isCanBeFormed);
		model.titleClassify = GetIntEntryItemByIndex(index, m_title_classify_Idx, model.titleClassify);
		model.titleComponentsStr = GetStringEntryItemByIndex<string>(index, m_title_components_Idx, model.titleComponentsStr);
		model.attribute = GetStringEntryItemByIndex<string>(index, m_attr_list_Idx, model.attribute);
		model.show_progress = GetEntryItemByIndex<bool>(index, m_show_progress_Idx, model.show_progress);
		model.qualityId = GetIntEntryItemByIndex(index, m_quality_Idx, model.qualityId);
		model.defaultColorId = GetIntEntryItemByIndex(index, m_defaultColorId_Idx, model.defaultColorId);
		model.isShowNoCompleted = GetEntryItemByIndex<bool>(index, m_is_show_no_completed_Idx, model.isShowNoCompleted);
		model.bg_icon = GetStringEntryItemByIndex<string>(index, m_bg_icon_Idx, model.bg_icon);
		model.iconSel = GetStringEntryItemByIndex<string>(index, m_icon_sel_Idx, model.iconSel);
		model.parentClassify = GetIntEntryItemByIndex(index, m_parent_classify_Idx, model.parentClassify);
		model.cmdType = GetIntEntryItemByIndex(index, m_cmd_type_Idx, model.cmdType);
		// The id column lands in cfgId. The name and desc columns are read as integers into nameId
		// and descId, not as strings.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is read as a 64-bit integer. Its accessors below likewise use long with a 0L
		// default.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
		// This must come after nameId and descId are read above. For example, a row whose name
		// cell is 1001 first sets nameId to 1001, and then nameText =
		// TextService.GetTextModel(1001). If moved earlier, it would resolve the id held before
		// this row was read.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}

	/// <summary>
	/// The ById accessors hand an entry id and a header name to GetEntryItem. The returned default
	/// is null for strings, 0 for ints, false for bools and 0L for longs.
	/// </summary>
	public string GetgetwayIdListById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_getway_list, def);
	}
	/// <summary>
	/// The ByIndex accessors take a row position instead of an id and hand it to
	/// GetEntryItemByIndex with the header name.
	/// </summary>
	public string GetgetwayIdListByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_getway_list, def);
	}

	/// <summary>
	/// Returns def, false unless given, when the base lookup falls back.
	/// </summary>
	public bool GetisCanBeFormedById(int id, bool def = false)
	{
		return GetEntryItem<bool>(id, c_is_can_form, def);
	}
	public bool GetisCanBeFormedByIndex(int idx, bool def = false)
	{
		return GetEntryItemByIndex<bool>(idx, c_is_can_form, def);
	}

	public int GettitleClassifyById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_title_classify, def);
	}
	public int GettitleClassifyByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_title_classify, def);
	}

	public string GettitleComponentsStrById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_title_components, def);
	}
	public string GettitleComponentsStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_title_components, def);
	}

	public string GetattributeById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_attr_list, def);
	}
	public string GetattributeByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_attr_list, def);
	}

	public bool Getshow_progressById(int id, bool def = false)
	{
		return GetEntryItem<bool>(id, c_show_progress, def);
	}
	public bool Getshow_progressByIndex(int idx, bool def = false)
	{
		return GetEntryItemByIndex<bool>(idx, c_show_progress, def);
	}

	public int GetqualityIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_quality, def);
	}
	public int GetqualityIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_quality, def);
	}

	public int GetdefaultColorIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_defaultColorId, def);
	}
	public int GetdefaultColorIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_defaultColorId, def);
	}

	public bool GetisShowNoCompletedById(int id, bool def = false)
	{
		return GetEntryItem<bool>(id, c_is_show_no_completed, def);
	}
	public bool GetisShowNoCompletedByIndex(int idx, bool def = false)
	{
		return GetEntryItemByIndex<bool>(idx, c_is_show_no_completed, def);
	}

	public string Getbg_iconById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_bg_icon, def);
	}
	public string Getbg_iconByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_bg_icon, def);
	}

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

	/// <summary>
	/// Returns the raw integer from the name column. To get its text, pass it to
	/// TextService.GetTextModel as DoFillModel does.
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
	/// Reads sort_weight as long to match the 64-bit read in DoFillModel.
	/// </summary>
	public long GetsortWeightById(int id, long def = 0L)
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}
	public long GetsortWeightByIndex(int idx, long def = 0L)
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

} // TitleMenuModelCSVCfgLoader
