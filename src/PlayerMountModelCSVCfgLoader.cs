
/// <summary>
/// Maps rows of a CSV configuration sheet onto PlayerMountModel objects and offers lookups for
/// single columns. DoInit runs the base initialization, then turns each column name constant into a
/// header position and caches it in the matching m_..._Idx field. DoFillModel reads one row through
/// those cached positions, so DoInit must run first. The Get...ById and Get...ByIndex accessors
/// work differently: they pass the column name itself to the base lookups on every call and never
/// use the cached positions.
/// </summary>
public class PlayerMountModelCSVCfgLoader : CSVModelCfgLoader
{
	/// <summary>
	/// Column header names as they appear in the sheet. Several differ from the model fields they
	/// fill: "id" fills cfgId, "name" fills nameId, "desc" fills descId and "sort_weight" fills
	/// sortWeight.
	/// </summary>
	public const string c_name_sprite = "name_sprite";
	public const string c_speed = "speed";
	public const string c_prefab_path = "prefab_path";
	public const string c_unlock_consume = "unlock_consume";
	public const string c_quality = "quality";
	public const string c_show_confirmWin_str = "show_confirmWin_str";
	public const string c_small_icon = "small_icon";
	public const string c_fate_cmd = "fate_cmd";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Cached header positions, one per column constant. They stay -1 until DoInit assigns them
	/// from the sheet.
	/// </summary>
	public int m_name_sprite_Idx = -1;
	public int m_speed_Idx = -1;
	public int m_prefab_path_Idx = -1;
	public int m_unlock_consume_Idx = -1;
	public int m_quality_Idx = -1;
	public int m_show_confirmWin_str_Idx = -1;
	public int m_small_icon_Idx = -1;
	public int m_fate_cmd_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

	/// <summary>
	/// Runs the base initialization before reading sheet here. Running it again recomputes every
	/// index from whatever sheet holds at that moment.
	/// </summary>
	protected override void DoInit()
	{
		base.DoInit();
		m_name_sprite_Idx = sheet.GetHeaderIndex(c_name_sprite);
		m_speed_Idx = sheet.GetHeaderIndex(c_speed);
		m_prefab_path_Idx = sheet.GetHeaderIndex(c_prefab_path);
		m_unlock_consume_Idx = sheet.GetHeaderIndex(c_unlock_consume);
		m_quality_Idx = sheet.GetHeaderIndex(c_quality);
		m_show_confirmWin_str_Idx = sheet.GetHeaderIndex(c_show_confirmWin_str);
		m_small_icon_Idx = sheet.GetHeaderIndex(c_small_icon);
		m_fate_cmd_Idx = sheet.GetHeaderIndex(c_fate_cmd);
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
	/// Fills one model from the row at index. The base fill runs first, then each field is
	/// overwritten with its cell, read through the cached column position. The field's current
	/// value is passed as the fallback argument.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// Direct cast: passing any ModelBase that is not a PlayerMountModel throws
		// InvalidCastException.
		PlayerMountModel _model = (PlayerMountModel)mb;
		_model.nameSprite = this.GetStringEntryItemByIndex<string>(index, m_name_sprite_Idx, _model.nameSprite);
		_model.speed = GetIntEntryItemByIndex(index, m_speed_Idx, _model.speed);
		_model.prefab_path = this.GetStringEntryItemByIndex<string>(index, m_prefab_path_Idx, _model.prefab_path);
		_model.unlockConsume = this.GetStringEntryItemByIndex<string>(index, m_unlock_consume_Idx, _model.unlockConsume);
		_model.quality = GetIntEntryItemByIndex(index, m_quality_Idx, _model.quality);
		_model.showConfirmWinStr = this.GetStringEntryItemByIndex<string>(index, m_show_confirmWin_str_Idx, _model.showConfirmWinStr);
		_model.smallIcon = this.GetStringEntryItemByIndex<string>(index, m_small_icon_Idx, _model.smallIcon);
		_model.fateCmdStr = this.GetStringEntryItemByIndex<string>(index, m_fate_cmd_Idx, _model.fateCmdStr);
		_model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, _model.cfgId);
		// The name and desc columns hold numeric text ids, not display strings. They are read as
		// ints here and resolved into text models at the end of the method.
		_model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, _model.nameId);
		_model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, _model.descId);
		_model.icon = this.GetStringEntryItemByIndex<string>(index, m_icon_Idx, _model.icon);
		_model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, _model.classify);
		_model.level = GetIntEntryItemByIndex(index, m_level_Idx, _model.level);
		// sort_weight is the only column read as a 64-bit value, matching the long returned by
		// GetsortWeightById and GetsortWeightByIndex.
		_model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, _model.sortWeight);
		_model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, _model.gotoId);
		// These two lookups must stay after the nameId and descId assignments. If they moved
		// earlier, they would resolve whatever ids the model held before this row was read.
		_model.nameText = TextService.GetTextModel(_model.nameId);
		_model.descText = TextService.GetTextModel(_model.descId);
	}

	/// <summary>
	/// ById accessors look up one cell by row id and column name on each call, independently of
	/// DoFillModel. def is handed straight to the base lookup as its default.
	/// </summary>
	public  string GetnameSpriteById(int id,string def = null)
	{
		return this.GetEntryItem<string>(id, c_name_sprite,def);
	}

	/// <summary>
	/// ByIndex accessors take a row position instead of an id, but they still find the column by
	/// name, not through m_name_sprite_Idx.
	/// </summary>
	public  string GetnameSpriteByIndex(int idx,string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_name_sprite,def);
	}

	public  int GetspeedById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_speed,def);
	}

	public  int GetspeedByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_speed,def);
	}

	public  string Getprefab_pathById(int id,string def = null)
	{
		return this.GetEntryItem<string>(id, c_prefab_path,def);
	}

	public  string Getprefab_pathByIndex(int idx,string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_prefab_path,def);
	}

	public  string GetunlockConsumeById(int id,string def = null)
	{
		return this.GetEntryItem<string>(id, c_unlock_consume,def);
	}

	public  string GetunlockConsumeByIndex(int idx,string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_unlock_consume,def);
	}

	public  int GetqualityById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_quality,def);
	}

	public  int GetqualityByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_quality,def);
	}

	public  string GetshowConfirmWinStrById(int id,string def = null)
	{
		return this.GetEntryItem<string>(id, c_show_confirmWin_str,def);
	}

	public  string GetshowConfirmWinStrByIndex(int idx,string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_show_confirmWin_str,def);
	}

	public  string GetsmallIconById(int id,string def = null)
	{
		return this.GetEntryItem<string>(id, c_small_icon,def);
	}

	public  string GetsmallIconByIndex(int idx,string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_small_icon,def);
	}

	public  string GetfateCmdStrById(int id,string def = null)
	{
		return this.GetEntryItem<string>(id, c_fate_cmd,def);
	}

	public  string GetfateCmdStrByIndex(int idx,string def = null)
	{
		return this.GetEntryItemByIndex<string>(idx, c_fate_cmd,def);
	}

	/// <summary>
	/// Reads the "id" column; the name cfgId comes from the model field that this column fills.
	/// </summary>
	public  int GetcfgIdById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_id,def);
	}

	public  int GetcfgIdByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_id,def);
	}

	/// <summary>
	/// Returns the raw text id from the "name" column, not the resolved nameText that DoFillModel
	/// stores.
	/// </summary>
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

	/// <summary>
	/// Last accessor pair. Each of the sixteen column constants has exactly one ById and one
	/// ByIndex accessor.
	/// </summary>
	public  int GetgotoIdByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_gotoId,def);
	}
}
