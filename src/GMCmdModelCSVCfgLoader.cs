/*
 * Maps the name, desc, type and params columns of a CSV sheet onto GMCmdModel objects. DoInit
 * caches each column's position after the base setup. DoFillModel copies one row into a model
 * using those cached positions. The Get…ById and Get…ByIndex helpers read single cells by column
 * name instead.
 */
using UnityEngine;

public class GMCmdModelCSVCfgLoader : CSVLiteModelCfgLoader {
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_type = "type";
	public const string c_params = "params";

	/// <summary>
	/// Column positions found by DoInit; each starts at -1 and keeps that value until DoInit has
	/// run.
	/// </summary>
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_type_Idx = -1;
	public int m_params_Idx = -1;

	public GMCmdModelCSVCfgLoader() : base() {

	}	

	protected override void DoInit()
	{
		base.DoInit ();

		m_name_Idx = sheet.GetHeaderIndex (c_name);
		m_desc_Idx = sheet.GetHeaderIndex (c_desc);
		m_type_Idx = sheet.GetHeaderIndex (c_type);
		m_params_Idx = sheet.GetHeaderIndex (c_params);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel (mb, index);

		// The params column lands in the field ps, type is read as an integer, and the other two
		// as strings; each read passes the model's current value as the fallback argument.
		var cfgMb = (GMCmdModel)mb;
		cfgMb.name = GetStringEntryItemByIndex (index, m_name_Idx, cfgMb.name);
		cfgMb.desc = GetStringEntryItemByIndex (index, m_desc_Idx, cfgMb.desc);
		cfgMb.type = GetIntEntryItemByIndex (index, m_type_Idx, cfgMb.type);
		cfgMb.ps = GetStringEntryItemByIndex (index, m_params_Idx, cfgMb.ps);
	}

	public string GetnameById(int id, string def = null){
		return GetEntryItem (id, c_name, def);
	}

	public string GetnameByIndex(int idx, string def = null){
		return GetEntryItemByIndex (idx, c_name, def);
	}

	public string GetdescById(int id, string def = null){
		return GetEntryItem (id, c_desc, def);
	}

	public string GetdescByIndex(int idx, string def = null){
		return GetEntryItemByIndex (idx, c_desc, def);
	}

	public int GettypeById(int id, int def = 0){
		return GetEntryItem (id, c_type, def);
	}

	public int GettypeByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_type, def);
	}

	public string GetpsById(int id, string def = null){
		return GetEntryItem (id, c_params, def);
	}

	public string GetpsByIndex(int idx, string def = null){
		return GetEntryItemByIndex (idx, c_params, def);
	}


}
