/// <summary>
/// Reads rows of a CSV sheet into EventReachModel objects through the lite loader base. DoInit
/// caches the column position of each of the seven header names. DoFillModel uses those positions
/// to copy one row into the model, then turns its name and desc ids into text models. The ById and
/// ByIndex getters read single cells by header name, addressing the row by id or by position,
/// without filling a model.
/// </summary>
public class EventReachModelCSVCfgLoader : CSVLiteModelCfgLoader
{

	public const string c_goto_cmd = "goto_cmd";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	/// <summary>
	/// These stay -1 until DoInit caches the real positions, and DoFillModel depends on DoInit
	/// having run.
	/// </summary>
	public int m_goto_cmd_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;

	protected override void DoInit()
	{
		base.DoInit();
		m_goto_cmd_Idx = sheet.GetHeaderIndex(c_goto_cmd);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		// The base fill runs first, so each read below gets whatever value the base left on the
		// field as its fallback argument.
		base.DoFillModel(mb, index);
		var model = (EventReachModel)mb;
		// goto_cmd is kept as the raw string gotoCmdStr, and this loader neither splits nor parses
		// it.
		model.gotoCmdStr = GetStringEntryItemByIndex<string>(index, m_goto_cmd_Idx, model.gotoCmdStr);
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// These must stay after the nameId and descId reads so the text lookup uses this row's
		// ids.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}

	/// <summary>
	/// The getters pass the header name, not the cached index, and take def as the fallback
	/// argument. The ById form addresses the row by id, and the ByIndex form by position.
	/// </summary>
	public string GetgotoCmdStrById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_goto_cmd, def);
	}

	public string GetgotoCmdStrByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_goto_cmd, def);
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

	/// <summary>
	/// level is read as int here and in DoFillModel, so changing its type means changing both
	/// places.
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
