/*
 * Builds GangBattle2DataModel entries from a CSV sheet using the CSVModelCfgLoader base. DoInit
 * records where eight named columns sit in the header, after the base setup. DoFillModel reads one
 * row through those positions into the model, then looks up text models for the name and desc ids
 * with TextService. Getter pairs read a single cell by config id or row index, using the column
 * name and a default the caller supplies.
 */
using UnityEngine;

public class GangBattle2DataModelCSVCfgLoader : CSVModelCfgLoader {
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";

	/// <summary>
	/// Positions of the eight columns, set by DoInit and -1 before it runs.
	/// </summary>
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

	public GangBattle2DataModelCSVCfgLoader() : base() {

	}	

	protected override void DoInit()
	{
		base.DoInit ();

		m_id_Idx = sheet.GetHeaderIndex (c_id);
		m_name_Idx = sheet.GetHeaderIndex (c_name);
		m_desc_Idx = sheet.GetHeaderIndex (c_desc);
		m_icon_Idx = sheet.GetHeaderIndex (c_icon);
		m_classify_Idx = sheet.GetHeaderIndex (c_classify);
		m_level_Idx = sheet.GetHeaderIndex (c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex (c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex (c_gotoId);
	}

	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel (mb, index);

		// Any model that is not a GangBattle2DataModel makes this cast throw InvalidCastException.
		var cfgMb = (GangBattle2DataModel)mb;
		// The id column fills cfgId, and the name and desc columns are parsed as integers into
		// nameId and descId; each read falls back to the field's current value.
		cfgMb.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, cfgMb.cfgId);
		cfgMb.nameId = GetIntEntryItemByIndex (index, m_name_Idx, cfgMb.nameId);
		cfgMb.descId = GetIntEntryItemByIndex (index, m_desc_Idx, cfgMb.descId);
		cfgMb.icon = GetStringEntryItemByIndex (index, m_icon_Idx, cfgMb.icon);
		cfgMb.classify = GetIntEntryItemByIndex (index, m_classify_Idx, cfgMb.classify);
		cfgMb.level = GetIntEntryItemByIndex (index, m_level_Idx, cfgMb.level);
		// The only column read as 64-bit, to fit the long sortWeight field and the long getters
		// below.
		cfgMb.sortWeight = GetInt64EntryItemByIndex (index, m_sort_weight_Idx, cfgMb.sortWeight);
		cfgMb.gotoId = GetIntEntryItemByIndex (index, m_gotoId_Idx, cfgMb.gotoId);

		// Must stay after the reads, since it resolves the nameId and descId just taken from this
		// row; earlier, it would use the model's prior values.
		cfgMb.nameText = TextService.GetTextModel(cfgMb.nameId);
		cfgMb.descText = TextService.GetTextModel(cfgMb.descId);
	}

	public int GetcfgIdById(int id, int def = 0){
		return GetEntryItem (id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_id, def);
	}

	public int GetnameIdById(int id, int def = 0){
		return GetEntryItem (id, c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_name, def);
	}

	public int GetdescIdById(int id, int def = 0){
		return GetEntryItem (id, c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_desc, def);
	}

	public string GeticonById(int id, string def = null){
		return GetEntryItem (id, c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = null){
		return GetEntryItemByIndex (idx, c_icon, def);
	}

	public int GetclassifyById(int id, int def = 0){
		return GetEntryItem (id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_classify, def);
	}

	public int GetlevelById(int id, int def = 0){
		return GetEntryItem (id, c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_level, def);
	}

	public long GetsortWeightById(int id, long def = 0){
		return GetEntryItem (id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = 0){
		return GetEntryItemByIndex (idx, c_sort_weight, def);
	}

	public int GetgotoIdById(int id, int def = 0){
		return GetEntryItem (id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_gotoId, def);
	}


}
