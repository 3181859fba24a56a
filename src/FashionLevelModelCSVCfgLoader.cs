/// <summary>
/// Reads rows of a CSV sheet into FashionLevelModel objects through the full model loader base.
/// DoInit resolves the eleven header names to column positions. DoFillModel copies one row through
/// those positions, then builds name and desc text models from the ids it just read. The ById and
/// ByIndex getters read single cells by header name. The attribute and cost columns are carried as
/// raw strings and are not parsed here.
/// </summary>
public class FashionLevelModelCSVCfgLoader : CSVModelCfgLoader
{

	public const string c_fashion_id = "fashion_id";
	public const string c_attribute = "attribute";
	public const string c_cost = "cost";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// These stay -1 until DoInit resolves them, and DoFillModel reads through them, so the call
	/// order is DoInit then DoFillModel.
	/// </summary>
	public int m_fashion_id_Idx = -1;
	public int m_attribute_Idx = -1;
	public int m_cost_Idx = -1;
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
		// The base setup runs before the lookups below read sheet, so this call stays first.
		base.DoInit();
		m_fashion_id_Idx = sheet.GetHeaderIndex(c_fashion_id);
		m_attribute_Idx = sheet.GetHeaderIndex(c_attribute);
		m_cost_Idx = sheet.GetHeaderIndex(c_cost);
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
	/// Fills one model from the row at index. The model's current value for each field is passed as
	/// the reader's last argument, the same slot the getters use for their default.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// This is a direct cast, so a model of another type raises InvalidCastException before any
		// field here is touched.
		var model = (FashionLevelModel)mb;
		model.fashionId = GetIntEntryItemByIndex(index, m_fashion_id_Idx, model.fashionId);
		// attribute and cost land in attrStr and costStr unchanged, and any splitting of them
		// happens outside this loader.
		model.attrStr = GetStringEntryItemByIndex<string>(index, m_attribute_Idx, model.attrStr);
		model.costStr = GetStringEntryItemByIndex<string>(index, m_cost_Idx, model.costStr);
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is read as Int64 to fit the long sortWeight field, and the sortWeight
		// getters also return long.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
		// These must follow the nameId and descId reads; above them they would resolve the ids the
		// model held before this row.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}

	public int GetfashionIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_fashion_id, def);
	}

	public int GetfashionIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_fashion_id, def);
	}

	/// <summary>
	/// String getters default to null rather than an empty string.
	/// </summary>
	public string GetattrStrById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_attribute, def);
	}

	public string GetattrStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_attribute, def);
	}

	public string GetcostStrById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_cost, def);
	}

	public string GetcostStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_cost, def);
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

	/// <summary>
	/// gotoId is read as int, and its getters follow the same ById and ByIndex pattern as every
	/// column above.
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
