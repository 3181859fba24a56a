/// <summary>
/// Maps rows of a CSV config sheet onto EquipSoulModel objects. DoInit turns each of the fifteen
/// header names in the c_ constants into a column position and caches it in the matching _Idx
/// field. DoFillModel then reads one row through those cached positions into the model, and builds
/// the name and desc text models last. The paired ById and ByIndex getters read one cell on demand
/// by header name, addressing the row by id or by position, without filling a model.
/// </summary>
public class EquipSoulModelCSVCfgLoader : CSVModelCfgLoader
{

	/// <summary>
	/// Header names exactly as they appear in the sheet. DoInit and the getters below find columns
	/// by these strings, so a renamed sheet column needs the matching string changed here.
	/// </summary>
	public const string c_pos_id = "pos_id";
	public const string c_carreer_id = "carreer_id";
	public const string c_min_level = "min_level";
	public const string c_max_level = "max_level";
	public const string c_recommended_score = "recommended_score";
	public const string c_recast_gotocmd = "recast_gotocmd";
	public const string c_replace_gotocmd = "replace_gotocmd";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Cached column positions, one per header constant. They stay -1 until DoInit runs, so
	/// DoFillModel only reads real columns after DoInit.
	/// </summary>
	public int m_pos_id_Idx = -1;
	public int m_carreer_id_Idx = -1;
	public int m_min_level_Idx = -1;
	public int m_max_level_Idx = -1;
	public int m_recommended_score_Idx = -1;
	public int m_recast_gotocmd_Idx = -1;
	public int m_replace_gotocmd_Idx = -1;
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
		// The base setup runs first. Every header lookup below reads sheet, so this call has to
		// stay ahead of them.
		base.DoInit();
		m_pos_id_Idx = sheet.GetHeaderIndex(c_pos_id);
		m_carreer_id_Idx = sheet.GetHeaderIndex(c_carreer_id);
		m_min_level_Idx = sheet.GetHeaderIndex(c_min_level);
		m_max_level_Idx = sheet.GetHeaderIndex(c_max_level);
		m_recommended_score_Idx = sheet.GetHeaderIndex(c_recommended_score);
		m_recast_gotocmd_Idx = sheet.GetHeaderIndex(c_recast_gotocmd);
		m_replace_gotocmd_Idx = sheet.GetHeaderIndex(c_replace_gotocmd);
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
	/// Fills one model from the row at index, using the positions cached by DoInit. Each reader
	/// also gets the model's current field value as its last argument, which is the same slot the
	/// getters below use for their default.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		// The base fill runs first, so whatever it leaves on the model is what gets passed as the
		// fallback values below.
		base.DoFillModel(mb, index);
		// This is a direct cast, so a model of any other type raises InvalidCastException before
		// any field below is set.
		var model = (EquipSoulModel)mb;
		model.Pos_id = GetIntEntryItemByIndex(index, m_pos_id_Idx, model.Pos_id);
		// The carreer_id column feeds the carrer_id field, and recommended_score feeds
		// recommen_score. Header and field spellings differ, so search for both when tracing a
		// column.
		model.carrer_id = GetIntEntryItemByIndex(index, m_carreer_id_Idx, model.carrer_id);
		model.min_level = GetIntEntryItemByIndex(index, m_min_level_Idx, model.min_level);
		model.max_level = GetIntEntryItemByIndex(index, m_max_level_Idx, model.max_level);
		model.recommen_score = GetIntEntryItemByIndex(index, m_recommended_score_Idx, model.recommen_score);
		// Both gotocmd columns are stored as raw strings, and nothing in this loader parses them.
		model.recast_gotocmd = GetStringEntryItemByIndex<string>(index, m_recast_gotocmd_Idx, model.recast_gotocmd);
		model.replace_gotocmd = GetStringEntryItemByIndex<string>(index, m_replace_gotocmd_Idx, model.replace_gotocmd);
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// sort_weight is the only 64-bit column. It is read with the Int64 reader to match the
		// long sortWeight field and the long getters.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);
		// The text models are resolved only after nameId and descId are read from this row. Moving
		// these two lines above those reads would look up whatever ids the model held before.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}

	/// <summary>
	/// The ById getters pass the header name rather than the cached _Idx position, and address the
	/// row by id, with def as the fallback argument. Every column below repeats this pattern.
	/// </summary>
	public int GetPos_idById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_pos_id, def);
	}

	/// <summary>
	/// The ByIndex twin addresses the row by its position in the sheet instead of by id.
	/// </summary>
	public int GetPos_idByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_pos_id, def);
	}

	public int Getcarrer_idById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_carreer_id, def);
	}

	public int Getcarrer_idByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_carreer_id, def);
	}

	public int Getmin_levelById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_min_level, def);
	}

	public int Getmin_levelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_min_level, def);
	}

	public int Getmax_levelById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_max_level, def);
	}

	public int Getmax_levelByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_max_level, def);
	}

	public int Getrecommen_scoreById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_recommended_score, def);
	}

	public int Getrecommen_scoreByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_recommended_score, def);
	}

	/// <summary>
	/// String getters default to null, not to an empty string.
	/// </summary>
	public string Getrecast_gotocmdById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_recast_gotocmd, def);
	}

	public string Getrecast_gotocmdByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_recast_gotocmd, def);
	}

	public string Getreplace_gotocmdById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_replace_gotocmd, def);
	}

	public string Getreplace_gotocmdByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_replace_gotocmd, def);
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
	/// Returns long, matching the Int64 read in DoFillModel.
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


}
