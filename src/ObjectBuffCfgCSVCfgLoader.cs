/*
 * Turns each row of the buff config sheet into an ObjectBuffCfg. DoInit stores the column
 * positions from the header, and DoFillModel copies a row through them, keeping each field's
 * current value as its fallback. DoFillModel then turns the name and description ids into text
 * models. The getter pairs read one cell by column name, looking up the row by id or by position.
 */
using UnityEngine;

public class ObjectBuffCfgCSVCfgLoader : CSVLiteModelCfgLoader{
	public const string c_id = "id";
	public const string c_effect_type = "effect_type";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	/// <summary>
	/// "dynamic_param" fills the model's dynamic_textId, and its getters are named after that
	/// field, not the header.
	/// </summary>
	public const string c_dynamic_param = "dynamic_param";
	public const string c_is_hid = "is_hid";
	/// <summary>
	/// Each position stays -1 until DoInit looks it up.
	/// </summary>
	public int m_id_Idx = -1;
	public int m_effect_type_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_dynamic_param_Idx = -1;
	public int m_is_hid_Idx = -1;

	protected override void DoInit(){
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_effect_type_Idx = sheet.GetHeaderIndex(c_effect_type);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_dynamic_param_Idx = sheet.GetHeaderIndex(c_dynamic_param);
		m_is_hid_Idx = sheet.GetHeaderIndex(c_is_hid);
	}

	protected override void DoFillModel(LiteModelBase mb, int index){
		base.DoFillModel(mb,index);
		// mb must be an ObjectBuffCfg. The as cast gives null for any other type, and the next
		// assignment would then throw.
		ObjectBuffCfg model = mb as ObjectBuffCfg;
		// Each read passes the current field value as its default, so a field without a value in
		// this row keeps its earlier value.
		model.cfgId = GetIntEntryItemByIndex(index,m_id_Idx,model.cfgId);
		model.effectType = GetIntEntryItemByIndex(index,m_effect_type_Idx,model.effectType);
		model.nameId = GetIntEntryItemByIndex(index,m_name_Idx,model.nameId);
		model.descId = GetIntEntryItemByIndex(index,m_desc_Idx,model.descId);
		model.icon = GetStringEntryItemByIndex(index,m_icon_Idx,model.icon);
		// The dynamic_param cell is read as an int id.
		model.dynamic_textId = GetIntEntryItemByIndex(index,m_dynamic_param_Idx,model.dynamic_textId);
		// isHid uses the generic overload, with bool inferred from the default argument.
		model.isHid = GetEntryItemByIndex(index,m_is_hid_Idx,model.isHid);
		// These lines must follow the nameId and descId reads, so the text models come from this
		// row's ids.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}

	/// <summary>
	/// By-id getters find the row by id and the column by header name, so they do not need DoInit's
	/// cached positions.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0){
		return GetEntryItem<int>(id, c_id, def);
	}
	public int GetcfgIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}
	public int GeteffectTypeById(int id, int def = 0){
		return GetEntryItem<int>(id, c_effect_type, def);
	}
	public int GeteffectTypeByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_effect_type, def);
	}
	public int GetnameIdById(int id, int def = 0){
		return GetEntryItem<int>(id, c_name, def);
	}
	public int GetnameIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_name, def);
	}
	public int GetdescIdById(int id, int def = 0){
		return GetEntryItem<int>(id, c_desc, def);
	}
	public int GetdescIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_desc, def);
	}
	public string GeticonById(int id, string def = null){
		return GetEntryItem<string>(id, c_icon, def);
	}
	public string GeticonByIndex(int idx, string def = null){
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}
	/// <summary>
	/// Reads the "dynamic_param" column as an int, matching what DoFillModel stores in
	/// dynamic_textId.
	/// </summary>
	public int Getdynamic_textIdById(int id, int def = 0){
		return GetEntryItem<int>(id, c_dynamic_param, def);
	}
	public int Getdynamic_textIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_dynamic_param, def);
	}
	public bool GetisHidById(int id, bool def = false){
		return GetEntryItem<bool>(id, c_is_hid, def);
	}
	public bool GetisHidByIndex(int idx, bool def = false){
		return GetEntryItemByIndex<bool>(idx, c_is_hid, def);
	}


}
