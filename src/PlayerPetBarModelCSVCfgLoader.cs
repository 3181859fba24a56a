
/// <summary>
/// Loads PlayerPetBarModel rows from a CSV sheet using the same scheme as the mount loader. DoInit
/// caches the header position of each of the eight columns, DoFillModel reads one row through those
/// positions after the base fill, and the paired accessors fetch single cells by column name. The
/// column set is the shared id, name, desc, icon, classify, level, sort_weight and gotoId group,
/// with no model-specific columns.
/// </summary>
public class PlayerPetBarModelCSVCfgLoader : CSVModelCfgLoader
{
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Each stays -1 until DoInit runs. DoFillModel reads through these fields, so it needs DoInit
	/// to have run first.
	/// </summary>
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
		// Direct cast: a ModelBase of any other type throws InvalidCastException.
		PlayerPetBarModel _model = (PlayerPetBarModel)mb;
		// The "id" column fills cfgId. The field's current value is passed as the fallback
		// argument, as for every field below.
		_model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
		_model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
		_model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _model.descId);
		_model.icon = this.GetStringEntryItemByIndex<string>(index, m_icon_Idx, _model.icon);
		_model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _model.classify);
		_model.level = GetIntEntryItemByIndex(index, m_level_Idx, _model.level);
		// Only sort_weight is read as a 64-bit value; the accessors for it also return long.
		_model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _model.sortWeight);
		_model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _model.gotoId);
		// Text models are resolved from the ids just read, so these two lines must follow the
		// nameId and descId assignments.
		_model.nameText = TextService.GetTextModel(_model.nameId);
		_model.descText = TextService.GetTextModel(_model.descId);
	}

	/// <summary>
	/// These accessors find the column by name on every call rather than through the cached
	/// indexes. ById keys on a row id, ByIndex on a row position.
	/// </summary>
	public  int GetcfgIdById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_id,def);
	}

	public  int GetcfgIdByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_id,def);
	}

	public  int GetnameIdById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_name,def);
	}

	public  int GetnameIdByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_name,def);
	}

	public  int GetdescIdById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_desc,def);
	}

	public  int GetdescIdByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_desc,def);
	}

	public  string GeticonById(int id,string def = null)
	{
		return this.GetEntryItem<string>(id, c_icon,def);
	}

	public  string GeticonByIndex(int idx,string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_icon,def);
	}

	public  int GetclassifyById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_classify,def);
	}

	public  int GetclassifyByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_classify,def);
	}

	public  int GetlevelById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_level,def);
	}

	public  int GetlevelByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_level,def);
	}

	public  long GetsortWeightById(int id,long def = 0)
	{
		return this.GetEntryItem<long>(id, c_sort_weight,def);
	}

	public  long GetsortWeightByIndex(int idx,long def = 0)
	{
		return this.GetEntryItemByIndex<long>(idx, c_sort_weight,def);
	}

	public  int GetgotoIdById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_gotoId,def);
	}

	public  int GetgotoIdByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_gotoId,def);
	}
}
