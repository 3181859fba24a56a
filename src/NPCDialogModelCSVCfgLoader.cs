/*
 * Turns each row of the NPC dialog sheet into an NPCDialogModel. DoInit stores each column's
 * position from the header, and DoFillModel uses those positions to copy one row into the model,
 * keeping a field's current value as its fallback. DoFillModel then turns the name and description
 * ids into text models. The public getter pairs read single cells by column name, looking up the
 * row by id or by position.
 */
using UnityEngine;

public class NPCDialogModelCSVCfgLoader : CSVModelCfgLoader{
	/// <summary>
	/// def_dialog_id fills defDialogId, is_auto_cmd fills isAutoCmd and dialog_voice fills
	/// dialogVoice. The eight headers from "id" to "gotoId" are read the same way as in
	/// NPCCmdModelCSVCfgLoader.
	/// </summary>
	public const string c_def_dialog_id = "def_dialog_id";
	public const string c_prefab_name = "prefab_name";
	public const string c_is_auto_cmd = "is_auto_cmd";
	public const string c_dialog_voice = "dialog_voice";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Set to -1 until DoInit resolves them. DoFillModel only reads these values and never checks
	/// them.
	/// </summary>
	public int m_def_dialog_id_Idx = -1;
	public int m_prefab_name_Idx = -1;
	public int m_is_auto_cmd_Idx = -1;
	public int m_dialog_voice_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

	protected override void DoInit(){
		// The base setup runs first, then every header name is resolved into its cached position.
		base.DoInit();
		m_def_dialog_id_Idx = sheet.GetHeaderIndex(c_def_dialog_id);
		m_prefab_name_Idx = sheet.GetHeaderIndex(c_prefab_name);
		m_is_auto_cmd_Idx = sheet.GetHeaderIndex(c_is_auto_cmd);
		m_dialog_voice_Idx = sheet.GetHeaderIndex(c_dialog_voice);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
		m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
	}

	protected override void DoFillModel(ModelBase mb, int index){
		base.DoFillModel(mb,index);
		// mb must be an NPCDialogModel. The as cast gives null for any other type, and the next
		// line would then throw.
		NPCDialogModel model = mb as NPCDialogModel;
		// Each read falls back to the value the model already holds, so a row without a value
		// leaves the field unchanged.
		model.defDialogId = GetIntEntryItemByIndex(index,m_def_dialog_id_Idx,model.defDialogId);
		model.prefabName = GetStringEntryItemByIndex(index,m_prefab_name_Idx,model.prefabName);
		// isAutoCmd uses the generic overload, with bool inferred from the field's type.
		model.isAutoCmd = GetEntryItemByIndex(index,m_is_auto_cmd_Idx,model.isAutoCmd);
		model.dialogVoice = GetStringEntryItemByIndex(index,m_dialog_voice_Idx,model.dialogVoice);
		model.cfgId = GetIntEntryItemByIndex(index,m_id_Idx,model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index,m_name_Idx,model.nameId);
		model.descId = GetIntEntryItemByIndex(index,m_desc_Idx,model.descId);
		model.icon = GetStringEntryItemByIndex(index,m_icon_Idx,model.icon);
		model.classify = GetIntEntryItemByIndex(index,m_classify_Idx,model.classify);
		model.level = GetIntEntryItemByIndex(index,m_level_Idx,model.level);
		// Read as 64-bit to match sortWeight and the long getters below.
		model.sortWeight = GetInt64EntryItemByIndex(index,m_sort_weight_Idx,model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index,m_gotoId_Idx,model.gotoId);
		// These lines run after the id reads on purpose, so the text models match this row's
		// nameId and descId.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}

	/// <summary>
	/// By-id getters locate the row by id and the column by name, so they do not depend on DoInit's
	/// cached positions.
	/// </summary>
	public int GetdefDialogIdById(int id, int def = 0){
		return GetEntryItem<int>(id, c_def_dialog_id, def);
	}
	/// <summary>
	/// By-index getters take a row position, not an id.
	/// </summary>
	public int GetdefDialogIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_def_dialog_id, def);
	}
	public string GetprefabNameById(int id, string def = null){
		return GetEntryItem<string>(id, c_prefab_name, def);
	}
	public string GetprefabNameByIndex(int idx, string def = null){
		return GetEntryItemByIndex<string>(idx, c_prefab_name, def);
	}
	public bool GetisAutoCmdById(int id, bool def = false){
		return GetEntryItem<bool>(id, c_is_auto_cmd, def);
	}
	public bool GetisAutoCmdByIndex(int idx, bool def = false){
		return GetEntryItemByIndex<bool>(idx, c_is_auto_cmd, def);
	}
	public string GetdialogVoiceById(int id, string def = null){
		return GetEntryItem<string>(id, c_dialog_voice, def);
	}
	public string GetdialogVoiceByIndex(int idx, string def = null){
		return GetEntryItemByIndex<string>(idx, c_dialog_voice, def);
	}
	/// <summary>
	/// cfgId is stored under the "id" header.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0){
		return GetEntryItem<int>(id, c_id, def);
	}
	public int GetcfgIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_id, def);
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
	public int GetclassifyById(int id, int def = 0){
		return GetEntryItem<int>(id, c_classify, def);
	}
	public int GetclassifyByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}
	public int GetlevelById(int id, int def = 0){
		return GetEntryItem<int>(id, c_level, def);
	}
	public int GetlevelByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}
	public long GetsortWeightById(int id, long def = 0L){
		return GetEntryItem<long>(id, c_sort_weight, def);
	}
	public long GetsortWeightByIndex(int idx, long def = 0L){
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}
	public int GetgotoIdById(int id, int def = 0){
		return GetEntryItem<int>(id, c_gotoId, def);
	}
	public int GetgotoIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}


}
