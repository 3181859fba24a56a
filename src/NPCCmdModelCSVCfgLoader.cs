/*
 * Turns each row of the NPC command sheet into an NPCCmdModel. DoInit finds each column once by
 * its header name and stores the position in an m_*_Idx field. DoFillModel then reads one row
 * through those stored positions, passing each field's current value as the fallback. It then
 * turns the name and description ids into text models. The public Get*ById and Get*ByIndex pairs
 * read one cell on demand by column name and do not use the stored positions.
 */
using UnityEngine;

public class NPCCmdModelCSVCfgLoader : CSVModelCfgLoader{
	/// <summary>
	/// Header names as they appear in the sheet. Several differ from the model field they fill:
	/// "id" fills cfgId, "name" fills nameId, "desc" fills descId and "player_camp_list" fills
	/// playerCampList.
	/// </summary>
	public const string c_is_static = "is_static";
	public const string c_npc_id = "npc_id";
	public const string c_cmds = "cmds";
	public const string c_close_win = "close_win";
	public const string c_player_camp_list = "player_camp_list";
	public const string c_show_condition = "show_condition";
	public const string c_execute_condition = "execute_condition";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";
	/// <summary>
	/// Every position starts at -1 and keeps that value until DoInit runs. DoFillModel passes
	/// whatever is stored here, so rows filled before DoInit would be read with -1 positions.
	/// </summary>
	public int m_is_static_Idx = -1;
	public int m_npc_id_Idx = -1;
	public int m_cmds_Idx = -1;
	public int m_close_win_Idx = -1;
	public int m_player_camp_list_Idx = -1;
	public int m_show_condition_Idx = -1;
	public int m_execute_condition_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;

	protected override void DoInit(){
		// The base setup runs before the header lookups. Each lookup is by the constant string, so
		// renaming a sheet column means changing the matching c_* constant.
		base.DoInit();
		m_is_static_Idx = sheet.GetHeaderIndex(c_is_static);
		m_npc_id_Idx = sheet.GetHeaderIndex(c_npc_id);
		m_cmds_Idx = sheet.GetHeaderIndex(c_cmds);
		m_close_win_Idx = sheet.GetHeaderIndex(c_close_win);
		m_player_camp_list_Idx = sheet.GetHeaderIndex(c_player_camp_list);
		m_show_condition_Idx = sheet.GetHeaderIndex(c_show_condition);
		m_execute_condition_Idx = sheet.GetHeaderIndex(c_execute_condition);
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
		// The base class fills its share of the model for this row before the command-specific
		// fields below.
		base.DoFillModel(mb,index);
		// mb must be an NPCCmdModel. The as cast yields null for any other type, and the first
		// assignment below would then throw a NullReferenceException.
		NPCCmdModel model = mb as NPCCmdModel;
		// Each read passes the model's current value as its default, so a field keeps its previous
		// value when the cell gives none. isStatic and closeWin use the generic overload, with
		// bool inferred from that default argument.
		model.isStatic = GetEntryItemByIndex(index,m_is_static_Idx,model.isStatic);
		model.npcId = GetIntEntryItemByIndex(index,m_npc_id_Idx,model.npcId);
		model.cmds = GetStringEntryItemByIndex(index,m_cmds_Idx,model.cmds);
		model.closeWin = GetEntryItemByIndex(index,m_close_win_Idx,model.closeWin);
		// player_camp_list is read as one int, both here and in the two playerCampList getters.
		model.playerCampList = GetIntEntryItemByIndex(index,m_player_camp_list_Idx,model.playerCampList);
		model.showCondition = GetStringEntryItemByIndex(index,m_show_condition_Idx,model.showCondition);
		model.executeCondition = GetStringEntryItemByIndex(index,m_execute_condition_Idx,model.executeCondition);
		model.cfgId = GetIntEntryItemByIndex(index,m_id_Idx,model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index,m_name_Idx,model.nameId);
		model.descId = GetIntEntryItemByIndex(index,m_desc_Idx,model.descId);
		model.icon = GetStringEntryItemByIndex(index,m_icon_Idx,model.icon);
		model.classify = GetIntEntryItemByIndex(index,m_classify_Idx,model.classify);
		model.level = GetIntEntryItemByIndex(index,m_level_Idx,model.level);
		// sort_weight is read as a 64-bit integer, which matches the long returned by both
		// sortWeight getters.
		model.sortWeight = GetInt64EntryItemByIndex(index,m_sort_weight_Idx,model.sortWeight);
		model.gotoId = GetIntEntryItemByIndex(index,m_gotoId_Idx,model.gotoId);
		// These two lines must come after the nameId and descId reads, because they look up text
		// from the ids just loaded. If moved earlier, they would use whatever ids the model held
		// before this row.
		model.nameText = TextService.GetTextModel(model.nameId);
		model.descText = TextService.GetTextModel(model.descId);
	}

	/// <summary>
	/// By-id getters find the row by its id and the column by name, not by the cached m_*_Idx, so
	/// they work whether or not DoInit has filled those fields. For example, GetisStaticById(5)
	/// passes false as def.
	/// </summary>
	public bool GetisStaticById(int id, bool def = false){
		return GetEntryItem<bool>(id, c_is_static, def);
	}
	/// <summary>
	/// By-index getters take a row position instead of a row id. The column is still chosen by its
	/// header name.
	/// </summary>
	public bool GetisStaticByIndex(int idx, bool def = false){
		return GetEntryItemByIndex<bool>(idx, c_is_static, def);
	}
	public int GetnpcIdById(int id, int def = 0){
		return GetEntryItem<int>(id, c_npc_id, def);
	}
	public int GetnpcIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_npc_id, def);
	}
	public string GetcmdsById(int id, string def = null){
		return GetEntryItem<string>(id, c_cmds, def);
	}
	public string GetcmdsByIndex(int idx, string def = null){
		return GetEntryItemByIndex<string>(idx, c_cmds, def);
	}
	public bool GetcloseWinById(int id, bool def = false){
		return GetEntryItem<bool>(id, c_close_win, def);
	}
	public bool GetcloseWinByIndex(int idx, bool def = false){
		return GetEntryItemByIndex<bool>(idx, c_close_win, def);
	}
	public int GetplayerCampListById(int id, int def = 0){
		return GetEntryItem<int>(id, c_player_camp_list, def);
	}
	public int GetplayerCampListByIndex(int idx, int def = 0){
		return GetEntryItemByIndex<int>(idx, c_player_camp_list, def);
	}
	public string GetshowConditionById(int id, string def = null){
		return GetEntryItem<string>(id, c_show_condition, def);
	}
	public string GetshowConditionByIndex(int idx, string def = null){
		return GetEntryItemByIndex<string>(idx, c_show_condition, def);
	}
	public string GetexecuteConditionById(int id, string def = null){
		return GetEntryItem<string>(id, c_execute_condition, def);
	}
	public string GetexecuteConditionByIndex(int idx, string def = null){
		return GetEntryItemByIndex<string>(idx, c_execute_condition, def);
	}
	/// <summary>
	/// cfgId maps to the "id" column, so GetcfgIdById(id) returns the id column of the row found by
	/// that same id.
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
	/// <summary>
	/// The default is 0L so that def has the same long type as the sort_weight value.
	/// </summary>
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
