/*
 * Fills GameGroupTargetCfgModel entries from a CSV sheet with sixteen columns. Ten columns are
 * specific to targets: aim type, min and max level, two player level values, chat channel list,
 * relationship, goto, sort and operation activity. These are followed by the id, name, desc, icon,
 * classify and level set that the type config loader also reads. DoInit caches every column
 * position after the base setup. DoFillModel copies a row into the model in that order and
 * resolves the name and desc ids through TextService. Each column has a ById and a ByIndex getter
 * that reads by column name.
 */
using UnityEngine;

public class GameGroupTargetCfgModelCSVCfgLoader : CSVLiteModelCfgLoader {
	public const string c_aim_type = "aim_type";
	public const string c_min_level = "min_level";
	public const string c_max_level = "max_level";
	public const string c_player_lv_down_float_value = "player_lv_down_float_value";
	public const string c_player_lv_up_float_value = "player_lv_up_float_value";
	public const string c_chat_channel_list = "chat_channel_list";
	/// <summary>
	/// Column positions, -1 until DoInit fills them.
	/// </summary>
	public const string c_relationship_id = "relationship_id";
	public const string c_goto_id = "goto_id";
	public const string c_sort = "sort";
	public const string c_operation_activity = "operation_activity";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";

	/// <summary>
	/// Column positions cached by DoInit, each -1 beforehand; there is one field per constant
	/// above, in the same order.
	/// </summary>
	public int m_aim_type_Idx = -1;
	public int m_min_level_Idx = -1;
	public int m_max_level_Idx = -1;
	public int m_player_lv_down_float_value_Idx = -1;
	public int m_player_lv_up_float_value_Idx = -1;
	public int m_chat_channel_list_Idx = -1;
	public int m_relationship_id_Idx = -1;
	public int m_goto_id_Idx = -1;
	public int m_sort_Idx = -1;
	public int m_operation_activity_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;

	public GameGroupTargetCfgModelCSVCfgLoader() : base() {

	}	

	/// <summary>
	/// Looks up all sixteen header positions once, so DoFillModel can pass positions rather than
	/// column names for every row.
	/// </summary>
	protected override void DoInit()
	{
		base.DoInit ();

		m_aim_type_Idx = sheet.GetHeaderIndex (c_aim_type);
		m_min_level_Idx = sheet.GetHeaderIndex (c_min_level);
		m_max_level_Idx = sheet.GetHeaderIndex (c_max_level);
		m_player_lv_down_float_value_Idx = sheet.GetHeaderIndex (c_player_lv_down_float_value);
		m_player_lv_up_float_value_Idx = sheet.GetHeaderIndex (c_player_lv_up_float_value);
		m_chat_channel_list_Idx = sheet.GetHeaderIndex (c_chat_channel_list);
		m_relationship_id_Idx = sheet.GetHeaderIndex (c_relationship_id);
		m_goto_id_Idx = sheet.GetHeaderIndex (c_goto_id);
		m_sort_Idx = sheet.GetHeaderIndex (c_sort);
		m_operation_activity_Idx = sheet.GetHeaderIndex (c_operation_activity);
		m_id_Idx = sheet.GetHeaderIndex (c_id);
		m_name_Idx = sheet.GetHeaderIndex (c_name);
		m_desc_Idx = sheet.GetHeaderIndex (c_desc);
		m_icon_Idx = sheet.GetHeaderIndex (c_icon);
		m_classify_Idx = sheet.GetHeaderIndex (c_classify);
		m_level_Idx = sheet.GetHeaderIndex (c_level);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel (mb, index);

		// The cast throws InvalidCastException if the base passes any model other than
		// GameGroupTargetCfgModel.
		var cfgMb = (GameGroupTargetCfgModel)mb;
		// Every read passes the model's current field value as the fallback argument; all columns
		// except chat_channel_list and icon use the integer reader.
		cfgMb.aimType = GetIntEntryItemByIndex (index, m_aim_type_Idx, cfgMb.aimType);
		cfgMb.minLevel = GetIntEntryItemByIndex (index, m_min_level_Idx, cfgMb.minLevel);
		cfgMb.maxLevel = GetIntEntryItemByIndex (index, m_max_level_Idx, cfgMb.maxLevel);
		// The two player_lv_*_float_value columns go through the integer reader, so their fields
		// hold whole numbers.
		cfgMb.playerLvDownFloatValue = GetIntEntryItemByIndex (index, m_player_lv_down_float_value_Idx, cfgMb.playerLvDownFloatValue);
		cfgMb.playerLvUpFloatValue = GetIntEntryItemByIndex (index, m_player_lv_up_float_value_Idx, cfgMb.playerLvUpFloatValue);
		// The chat channel list stays a raw string in chatChannelListStr; no splitting happens in
		// this loader.
		cfgMb.chatChannelListStr = GetStringEntryItemByIndex (index, m_chat_channel_list_Idx, cfgMb.chatChannelListStr);
		cfgMb.relationshipId = GetIntEntryItemByIndex (index, m_relationship_id_Idx, cfgMb.relationshipId);
		// Column goto_id, with an underscore, feeds gotoId here, while the other group loaders
		// read a column named gotoId.
		cfgMb.gotoId = GetIntEntryItemByIndex (index, m_goto_id_Idx, cfgMb.gotoId);
		cfgMb.sort = GetIntEntryItemByIndex (index, m_sort_Idx, cfgMb.sort);
		cfgMb.operationActivity = GetIntEntryItemByIndex (index, m_operation_activity_Idx, cfgMb.operationActivity);
		// The id column lands in cfgId, and name and desc are read as integers into nameId and
		// descId.
		cfgMb.cfgId = GetIntEntryItemByIndex (index, m_id_Idx, cfgMb.cfgId);
		cfgMb.nameId = GetIntEntryItemByIndex (index, m_name_Idx, cfgMb.nameId);
		cfgMb.descId = GetIntEntryItemByIndex (index, m_desc_Idx, cfgMb.descId);
		cfgMb.icon = GetStringEntryItemByIndex (index, m_icon_Idx, cfgMb.icon);
		cfgMb.classify = GetIntEntryItemByIndex (index, m_classify_Idx, cfgMb.classify);
		cfgMb.level = GetIntEntryItemByIndex (index, m_level_Idx, cfgMb.level);

		// Runs after the nameId and descId reads, so it resolves this row's ids rather than the
		// values the model held before the fill.
		cfgMb.nameText = TextService.GetTextModel(cfgMb.nameId);
		cfgMb.descText = TextService.GetTextModel(cfgMb.descId);
	}

	/// <summary>
	/// Each getter takes either a config id or a row index plus a fallback, and addresses the cell
	/// by column name rather than through the cached positions.
	/// </summary>
	public int GetaimTypeById(int id, int def = 0){
		return GetEntryItem (id, c_aim_type, def);
	}

	public int GetaimTypeByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_aim_type, def);
	}

	public int GetminLevelById(int id, int def = 0){
		return GetEntryItem (id, c_min_level, def);
	}

	public int GetminLevelByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_min_level, def);
	}

	public int GetmaxLevelById(int id, int def = 0){
		return GetEntryItem (id, c_max_level, def);
	}

	public int GetmaxLevelByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_max_level, def);
	}

	public int GetplayerLvDownFloatValueById(int id, int def = 0){
		return GetEntryItem (id, c_player_lv_down_float_value, def);
	}

	/// <summary>
	/// Performs the same integer read as DoFillModel and defaults to 0 when the caller gives no
	/// fallback.
	/// </summary>
	public int GetplayerLvDownFloatValueByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_player_lv_down_float_value, def);
	}

	public int GetplayerLvUpFloatValueById(int id, int def = 0){
		return GetEntryItem (id, c_player_lv_up_float_value, def);
	}

	public int GetplayerLvUpFloatValueByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_player_lv_up_float_value, def);
	}

	/// <summary>
	/// Returns the unparsed chat channel list text, with null as the default.
	/// </summary>
	public string GetchatChannelListStrById(int id, string def = null){
		return GetEntryItem (id, c_chat_channel_list, def);
	}

	public string GetchatChannelListStrByIndex(int idx, string def = null){
		return GetEntryItemByIndex (idx, c_chat_channel_list, def);
	}

	public int GetrelationshipIdById(int id, int def = 0){
		return GetEntryItem (id, c_relationship_id, def);
	}

	public int GetrelationshipIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_relationship_id, def);
	}

	/// <summary>
	/// Reads column goto_id, the same one DoFillModel stores in gotoId.
	/// </summary>
	public int GetgotoIdById(int id, int def = 0){
		return GetEntryItem (id, c_goto_id, def);
	}

	public int GetgotoIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_goto_id, def);
	}

	public int GetsortById(int id, int def = 0){
		return GetEntryItem (id, c_sort, def);
	}

	public int GetsortByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_sort, def);
	}

	public int GetoperationActivityById(int id, int def = 0){
		return GetEntryItem (id, c_operation_activity, def);
	}

	public int GetoperationActivityByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_operation_activity, def);
	}

	/// <summary>
	/// Reads column id; the getter is named cfgId after the model field it fills.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0){
		return GetEntryItem (id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0){
		return GetEntryItemByIndex (idx, c_id, def);
	}

	/// <summary>
	/// Returns the integer stored in the name column, not the resolved text; to get the text, pass
	/// it to TextService.GetTextModel, as DoFillModel does.
	/// </summary>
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

	/// <summary>
	/// Icon is the only string column among the shared six, so its default is null.
	/// </summary>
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


}
