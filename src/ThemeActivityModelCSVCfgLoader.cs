
/// <summary>
/// Fills ThemeActivityModel objects from a CSV sheet through the CSVLiteModelCfgLoader hooks.
/// DoInit caches the positions of eight headers: type and resource, followed by six headers that
/// also appear in the team copy loaders. DoFillModel copies a row through those positions and then
/// resolves the name and description ids to text via TextService. The Get*ById and Get*ByIndex
/// pairs read single columns by header name.
/// </summary>
public class ThemeActivityModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	/// <summary>
	/// Unlike the team copy loaders, this class has no sort_weight or gotoId columns, so every
	/// value here is an int or a string.
	/// </summary>
	public const string c_type = "type";
	public const string c_resource = "resource";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	/// <summary>
	/// Positions stay -1 until DoInit sets them, and DoFillModel reads through them.
	/// </summary>
	public int m_type_Idx = -1;
	public int m_resource_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;

	protected override void DoInit()
	{
		// The base setup runs ahead of the header lookups on sheet.
		base.DoInit();
		m_type_Idx = sheet.GetHeaderIndex(c_type);
		m_resource_Idx = sheet.GetHeaderIndex(c_resource);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
	}

	protected override void DoFillModel(LiteModelBase mb,int index)
	{
		base.DoFillModel(mb, index);
		// The cast throws InvalidCastException for any LiteModelBase that is not a
		// ThemeActivityModel.
		ThemeActivityModel model = (ThemeActivityModel)mb;
		model.type = GetIntEntryItemByIndex(index, m_type_Idx, model.type);
		// resource is kept as a raw string, and no parsing happens in this loader.
		model.resource = GetStringEntryItemByIndex<string>(index, m_resource_Idx, model.resource);
		// The id column fills cfgId, and each read offers the model's current value as the
		// fallback argument.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);

		// This must follow the nameId and descId reads, since those ids are the lookup keys. A row
		// with name 3001 gets nameText from GetTextModel(3001).
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}

	/// <summary>
	/// type is returned as an int, matching the integer read that DoFillModel performs.
	/// </summary>
	public int GettypeById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_type, def);
	}

	public int GettypeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_type, def);
	}

	public string GetresourceById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_resource, def);
	}

	public string GetresourceByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_resource, def);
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
	/// These return the integer text id, not the resolved text that DoFillModel stores in nameText
	/// and descText.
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

	/// <summary>
	/// Both ById and ByIndex name the column by c_level, so a header rename needs only that
	/// constant changed.
	/// </summary>
	public int GetlevelById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}
}
