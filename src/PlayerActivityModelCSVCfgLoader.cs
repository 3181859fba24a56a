/*
 * Maps the columns of an activity configuration sheet onto PlayerActivityModel objects and
 * provides read helpers for each column. Each c_ constant is a header name. DoInit resolves every
 * header to a column position once and stores it in the matching _Idx field. DoFillModel then
 * reads one row into a model using those cached positions, and finishes by resolving four text ids
 * through TextService. The wrapper methods at the end ignore the cached positions and pass the
 * header name itself to the base class lookups, either by id or by row index.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Builds on CSVModelCfgLoader's sheet, its DoInit and DoFillModel hooks and its GetEntryItem
/// helpers; the only state added here is the set of int column positions declared below.
/// </summary>
public class PlayerActivityModelCSVCfgLoader : CSVModelCfgLoader
{
    /// <summary>
    /// These are the header names exactly as the sheet must spell them. Each one is used twice:
    /// once in DoInit to cache its column position, and once in the matching wrapper pair. Changing
    /// a value changes the column that both paths read.
    /// </summary>
    public const string c_activity_table = "activity_table";
    public const string c_switch = "switch";
    public const string c_open_level = "open_level";
    public const string c_open_type = "open_type";
    public const string c_showLevel = "showLevel";
    /// <summary>
    /// The isTeam header is read as an int and stored in model.teamId, so its cell is treated as a
    /// number rather than a flag.
    /// </summary>
    public const string c_isTeam = "isTeam";
    public const string c_isInList = "isInList";
    public const string c_quality_icon = "quality_icon";
    public const string c_readyTips = "readyTips";
    public const string c_readyTimes = "readyTimes";
    public const string c_is_forenotice = "is_forenotice";
    public const string c_is_time_limit = "is_time_limit";
    public const string c_open_time_desc = "open_time_desc";
    public const string c_active_point = "active_point";
    public const string c_item_id = "item_id";
    public const string c_activity_count = "activity_count";
    public const string c_activity_count_list = "activity_count_list";
    public const string c_reward = "reward";
    public const string c_is_recommend = "is_recommend";
    public const string c_goto_cmd = "goto_cmd";
    public const string c_shortTarget_des = "shortTarget_des";
    /// <summary>
    /// Five parallel headers, career_0 to career_4, each fill their own gotoCmdCareerN string
    /// field. Adding a sixth would need a constant, an _Idx field, a DoInit line, a DoFillModel
    /// line and a wrapper pair.
    /// </summary>
    public const string c_goto_cmd_career_0 = "goto_cmd_career_0";
    public const string c_goto_cmd_career_1 = "goto_cmd_career_1";
    public const string c_goto_cmd_career_2 = "goto_cmd_career_2";
    public const string c_goto_cmd_career_3 = "goto_cmd_career_3";
    public const string c_goto_cmd_career_4 = "goto_cmd_career_4";
    public const string c_refresh_cycle = "refresh_cycle";
    public const string c_activity_form = "activity_form";
    public const string c_type = "type";
    public const string c_max_active = "max_active";
    public const string c_team_cmd = "team_cmd";
    public const string c_team_target = "team_target";
    public const string c_notice_cmd = "notice_cmd";
    public const string c_reachLv_RedPoint = "reachLv_RedPoint";
    public const string c_show_red = "show_red";
    public const string c_consumeId = "consumeId";
    public const string c_package_timesId = "package_timesId";
    public const string c_consume_prefab = "consume_prefab";
    /// <summary>
    /// sort and sort_weight are separate headers that feed separate model fields with different
    /// types.
    /// </summary>
    public const string c_sort = "sort";
    public const string c_is_show_limiticon = "is_show_limiticon";
    public const string c_tag_icon = "tag_icon";
    public const string c_operation_goto = "operation_goto";
    /// <summary>
    /// The id header fills model.cfgId. The name and desc headers hold numeric text ids that
    /// DoFillModel later turns into text models.
    /// </summary>
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_desc = "desc";
    public const string c_icon = "icon";
    public const string c_classify = "classify";
    public const string c_level = "level";
    public const string c_sort_weight = "sort_weight";

    /// <summary>
    /// gotoId follows the same int pattern as the columns above. It is read into model.gotoId and
    /// served by GetgotoIdById and GetgotoIdByIndex.
    /// </summary>
    public const string c_gotoId = "gotoId";
	
	/// <summary>
	/// Cached column positions, one per header constant, each starting at -1. DoInit overwrites
	/// every one with the result of sheet.GetHeaderIndex, and DoFillModel hands them to the base
	/// readers. If a model is filled before DoInit has run, every read receives -1 as its column.
	/// </summary>
	public int m_activity_table_Idx = -1;
	public int m_switch_Idx = -1;
	public int m_open_level_Idx = -1;
	public int m_open_type_Idx = -1;
	public int m_showLevel_Idx = -1;
	public int m_isTeam_Idx = -1;
	public int m_isInList_Idx = -1;
	public int m_quality_icon_Idx = -1;
	public int m_readyTips_Idx = -1;
	public int m_readyTimes_Idx = -1;
	public int m_is_forenotice_Idx = -1;
	public int m_is_time_limit_Idx = -1;
	public int m_open_time_desc_Idx = -1;
	public int m_active_point_Idx = -1;
	public int m_item_id_Idx = -1;
	public int m_activity_count_Idx = -1;
	public int m_activity_count_list_Idx = -1;
	public int m_reward_Idx = -1;
	public int m_is_recommend_Idx = -1;
	public int m_goto_cmd_Idx = -1;
	public int m_shortTarget_des_Idx = -1;
	public int m_goto_cmd_career_0_Idx = -1;
	public int m_goto_cmd_career_1_Idx = -1;
	public int m_goto_cmd_career_2_Idx = -1;
	public int m_goto_cmd_career_3_Idx = -1;
	public int m_goto_cmd_career_4_Idx = -1;
	public int m_refresh_cycle_Idx = -1;
	public int m_activity_form_Idx = -1;
	public int m_type_Idx = -1;
	public int m_max_active_Idx = -1;
	public int m_team_cmd_Idx = -1;
	public int m_team_target_Idx = -1;
	public int m_notice_cmd_Idx = -1;
	public int m_reachLv_RedPoint_Idx = -1;
	public int m_show_red_Idx = -1;
	public int m_consumeId_Idx = -1;
	public int m_package_timesId_Idx = -1;
	public int m_consume_prefab_Idx = -1;
	public int m_sort_Idx = -1;
	public int m_is_show_limiticon_Idx = -1;
	public int m_tag_icon_Idx = -1;
	public int m_operation_goto_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
    public int m_gotoId_Idx = -1;

    /// <summary>
    /// Resolves every header once, so filling a row needs no name lookups. This must run before any
    /// DoFillModel call.
    /// </summary>
    protected override void DoInit()
    {
        // The base initialization runs ahead of the header lookups that query sheet. Moving it
        // below them would make those lookups run before anything the base class prepares.
        base.DoInit();
		
		// Each line stores the position returned for one header. What value a header missing from
		// the sheet gets is decided by GetHeaderIndex, not here.
		m_activity_table_Idx = sheet.GetHeaderIndex(c_activity_table);
		m_switch_Idx = sheet.GetHeaderIndex(c_switch);
		m_open_level_Idx = sheet.GetHeaderIndex(c_open_level);
		m_open_type_Idx = sheet.GetHeaderIndex(c_open_type);
		m_showLevel_Idx = sheet.GetHeaderIndex(c_showLevel);
		m_isTeam_Idx = sheet.GetHeaderIndex(c_isTeam);
		m_isInList_Idx = sheet.GetHeaderIndex(c_isInList);
		m_quality_icon_Idx = sheet.GetHeaderIndex(c_quality_icon);
		m_readyTips_Idx = sheet.GetHeaderIndex(c_readyTips);
		m_readyTimes_Idx = sheet.GetHeaderIndex(c_readyTimes);
		m_is_forenotice_Idx = sheet.GetHeaderIndex(c_is_forenotice);
		m_is_time_limit_Idx = sheet.GetHeaderIndex(c_is_time_limit);
		m_open_time_desc_Idx = sheet.GetHeaderIndex(c_open_time_desc);
		m_active_point_Idx = sheet.GetHeaderIndex(c_active_point);
		m_item_id_Idx = sheet.GetHeaderIndex(c_item_id);
		m_activity_count_Idx = sheet.GetHeaderIndex(c_activity_count);
		m_activity_count_list_Idx = sheet.GetHeaderIndex(c_activity_count_list);
		m_reward_Idx = sheet.GetHeaderIndex(c_reward);
		m_is_recommend_Idx = sheet.GetHeaderIndex(c_is_recommend);
		m_goto_cmd_Idx = sheet.GetHeaderIndex(c_goto_cmd);
		m_shortTarget_des_Idx = sheet.GetHeaderIndex(c_shortTarget_des);
		// The five career command columns are resolved independently. One can be absent from the
		// sheet without affecting the positions of the others.
		m_goto_cmd_career_0_Idx = sheet.GetHeaderIndex(c_goto_cmd_career_0);
		m_goto_cmd_career_1_Idx = sheet.GetHeaderIndex(c_goto_cmd_career_1);
		m_goto_cmd_career_2_Idx = sheet.GetHeaderIndex(c_goto_cmd_career_2);
		m_goto_cmd_career_3_Idx = sheet.GetHeaderIndex(c_goto_cmd_career_3);
		m_goto_cmd_career_4_Idx = sheet.GetHeaderIndex(c_goto_cmd_career_4);
		m_refresh_cycle_Idx = sheet.GetHeaderIndex(c_refresh_cycle);
		m_activity_form_Idx = sheet.GetHeaderIndex(c_activity_form);
		m_type_Idx = sheet.GetHeaderIndex(c_type);
		m_max_active_Idx = sheet.GetHeaderIndex(c_max_active);
		m_team_cmd_Idx = sheet.GetHeaderIndex(c_team_cmd);
		m_team_target_Idx = sheet.GetHeaderIndex(c_team_target);
		m_notice_cmd_Idx = sheet.GetHeaderIndex(c_notice_cmd);
		m_reachLv_RedPoint_Idx = sheet.GetHeaderIndex(c_reachLv_RedPoint);
		m_show_red_Idx = sheet.GetHeaderIndex(c_show_red);
		m_consumeId_Idx = sheet.GetHeaderIndex(c_consumeId);
		m_package_timesId_Idx = sheet.GetHeaderIndex(c_package_timesId);
		m_consume_prefab_Idx = sheet.GetHeaderIndex(c_consume_prefab);
		m_sort_Idx = sheet.GetHeaderIndex(c_sort);
		m_is_show_limiticon_Idx = sheet.GetHeaderIndex(c_is_show_limiticon);
		m_tag_icon_Idx = sheet.GetHeaderIndex(c_tag_icon);
		m_operation_goto_Idx = sheet.GetHeaderIndex(c_operation_goto);
		// The id, name and desc positions are cached like the rest. Their values feed cfgId,
		// nameId and descId, which DoFillModel relies on for the text lookups at its end.
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight);
        // The order of these lookups does not matter, since each one writes only its own field.
        m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId);
    }

    /// <summary>
    /// Fills one model from the row at index, using the positions cached by DoInit. Every reader
    /// receives the model's current field value as its fallback argument. Whether a field keeps or
    /// replaces its prior value when a cell is unusable therefore depends on the base reader and on
    /// what the model already held.
    /// </summary>
    protected override void DoFillModel(ModelBase mb, int index)
    {
        // Base filling runs first. Anything the base class writes to mb happens before these
        // columns are read, and the reads below can overwrite it.
        base.DoFillModel(mb, index);
        // The direct cast throws InvalidCastException if this loader is handed any other ModelBase
        // type, so the models it fills must be PlayerActivityModel instances.
        PlayerActivityModel model = (PlayerActivityModel)mb;

		// Int columns go through GetIntEntryItemByIndex, bool columns through
		// GetEntryItemByIndex<bool>, and string columns through GetStringEntryItemByIndex<string>.
		// The helper on each line has to match the type of the model field it assigns.
		model.activityTab = GetIntEntryItemByIndex(index, m_activity_table_Idx, model.activityTab);
		model.activitySwitch = GetIntEntryItemByIndex(index, m_switch_Idx, model.activitySwitch);
		model.openLevel = GetIntEntryItemByIndex(index, m_open_level_Idx, model.openLevel);
		model.openType = GetIntEntryItemByIndex(index, m_open_type_Idx, model.openType);
		model.showLevel = GetIntEntryItemByIndex(index, m_showLevel_Idx, model.showLevel);
		model.teamId = GetIntEntryItemByIndex(index, m_isTeam_Idx, model.teamId);
		model.isInList = GetEntryItemByIndex<bool>(index, m_isInList_Idx, model.isInList);
		model.qualityIcon = GetIntEntryItemByIndex(index, m_quality_icon_Idx, model.qualityIcon);
		model.readyTips = GetStringEntryItemByIndex<string>(index, m_readyTips_Idx, model.readyTips);
		model.readyTimes = GetIntEntryItemByIndex(index, m_readyTimes_Idx, model.readyTimes);
		model.isForenotice = GetEntryItemByIndex<bool>(index, m_is_forenotice_Idx, model.isForenotice);
		model.isTimeLimit = GetEntryItemByIndex<bool>(index, m_is_time_limit_Idx, model.isTimeLimit);
		// Only the numeric text id is stored here. The matching text model is looked up after all
		// columns have been read.
		model.openTimeDescId = GetIntEntryItemByIndex(index, m_open_time_desc_Idx, model.openTimeDescId);
		model.activePoint = GetIntEntryItemByIndex(index, m_active_point_Idx, model.activePoint);
		model.itemId = GetIntEntryItemByIndex(index, m_item_id_Idx, model.itemId);
		model.activityCountLimit = GetIntEntryItemByIndex(index, m_activity_count_Idx, model.activityCountLimit);
		// activity_count_list is kept as one raw string and is not split here. It is separate from
		// the int activityCountLimit, which the line before reads from the activity_count column.
		model.activity_count_list = GetStringEntryItemByIndex<string>(index, m_activity_count_list_Idx, model.activity_count_list);
		model.rewards = GetStringEntryItemByIndex<string>(index, m_reward_Idx, model.rewards);
		model.isRecommend = GetEntryItemByIndex<bool>(index, m_is_recommend_Idx, model.isRecommend);
		// gotoCmds comes from goto_cmd, and the five career-specific commands follow in their own
		// fields. This method fills all of them and does not choose between them.
		model.gotoCmds = GetStringEntryItemByIndex<string>(index, m_goto_cmd_Idx, model.gotoCmds);
		model.shortTarget_des = GetIntEntryItemByIndex(index, m_shortTarget_des_Idx, model.shortTarget_des);
		model.gotoCmdCareer0 = GetStringEntryItemByIndex<string>(index, m_goto_cmd_career_0_Idx, model.gotoCmdCareer0);
		model.gotoCmdCareer1 = GetStringEntryItemByIndex<string>(index, m_goto_cmd_career_1_Idx, model.gotoCmdCareer1);
		model.gotoCmdCareer2 = GetStringEntryItemByIndex<string>(index, m_goto_cmd_career_2_Idx, model.gotoCmdCareer2);
		model.gotoCmdCareer3 = GetStringEntryItemByIndex<string>(index, m_goto_cmd_career_3_Idx, model.gotoCmdCareer3);
		model.gotoCmdCareer4 = GetStringEntryItemByIndex<string>(index, m_goto_cmd_career_4_Idx, model.gotoCmdCareer4);
		model.refreshCycle = GetIntEntryItemByIndex(index, m_refresh_cycle_Idx, model.refreshCycle);
		model.activityFormId = GetIntEntryItemByIndex(index, m_activity_form_Idx, model.activityFormId);
        model.type = GetIntEntryItemByIndex(index, m_type_Idx, model.type);
		model.maxActive = GetIntEntryItemByIndex(index, m_max_active_Idx, model.maxActive);
		// team_cmd fills teamGotoCmd as a string, and team_target fills teamTargetId as an int on
		// the next line.
		model.teamGotoCmd = GetStringEntryItemByIndex<string>(index, m_team_cmd_Idx, model.teamGotoCmd);
		model.teamTargetId = GetIntEntryItemByIndex(index, m_team_target_Idx, model.teamTargetId);
		model.noticeCmdId = GetIntEntryItemByIndex(index, m_notice_cmd_Idx, model.noticeCmdId);
		model.reachLvRedPoint = GetEntryItemByIndex<bool>(index, m_reachLv_RedPoint_Idx, model.reachLvRedPoint);
		model.showRed = GetEntryItemByIndex<bool>(index, m_show_red_Idx, model.showRed);
		model.consumeId = GetIntEntryItemByIndex(index, m_consumeId_Idx, model.consumeId);
		model.package_timesId = GetIntEntryItemByIndex(index, m_package_timesId_Idx, model.package_timesId);
		model.consume_prefab = GetStringEntryItemByIndex<string>(index, m_consume_prefab_Idx, model.consume_prefab);
        // The sort column, not sort_weight, supplies the int field sort_weight. The sort_weight
        // column is read further down as a 64-bit value into sortWeight.
        model.sort_weight = GetIntEntryItemByIndex(index, m_sort_Idx, model.sort_weight);
		model.isShowIcon = GetEntryItemByIndex<bool>(index, m_is_show_limiticon_Idx, model.isShowIcon);
		model.tagIcon = GetIntEntryItemByIndex(index, m_tag_icon_Idx, model.tagIcon);
		model.operationGotoId = GetIntEntryItemByIndex(index, m_operation_goto_Idx, model.operationGotoId);
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.nameId = GetIntEntryItemByIndex(index, m_name_Idx, model.nameId);
		model.descId = GetIntEntryItemByIndex(index, m_desc_Idx, model.descId);
		model.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, model.icon);
		model.classify = GetIntEntryItemByIndex(index, m_classify_Idx, model.classify);
		model.level = GetIntEntryItemByIndex(index, m_level_Idx, model.level);
		// This is the only 64-bit read. GetInt64EntryItemByIndex keeps the full long range of
		// sort_weight, whereas the int reads above are limited to 32-bit values.
		model.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, model.sortWeight);
        model.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, model.gotoId);

        // These four lookups depend on the id fields read above, so they must stay after them. For
        // example, a row whose name cell holds 5003 gives nameId 5003 and then nameText =
        // TextService.GetTextModel(5003). If a reader left an id at its prior value, that prior
        // value is the one looked up.
        model.openTimeDescTxt = TextService.GetTextModel(model.openTimeDescId);
        model.activityFormTxt = TextService.GetTextModel(model.activityFormId);
        model.nameText = TextService.GetTextModel(model.nameId);
        model.descText = TextService.GetTextModel(model.descId);
    }
	#region methond wrapper
	/// <summary>
	/// Each wrapper pair reads one column by header name rather than through the cached _Idx field.
	/// The ById form passes an id to GetEntryItem, and the ByIndex form passes a row position to
	/// GetEntryItemByIndex; both hand def on as the fallback. For example, GetactivityTabById(id)
	/// with no def argument passes 0.
	/// </summary>
	public int GetactivityTabById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_activity_table,def);
	}	
	public int GetactivityTabByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_activity_table,def);		
	}
	public int GetactivitySwitchById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_switch,def);
	}	
	public int GetactivitySwitchByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_switch,def);		
	}
	public int GetopenLevelById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_open_level,def);
	}	
	public int GetopenLevelByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_open_level,def);		
	}
	public int GetopenTypeById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_open_type,def);
	}	
	public int GetopenTypeByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_open_type,def);		
	}
	public int GetshowLevelById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_showLevel,def);
	}	
	public int GetshowLevelByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_showLevel,def);		
	}
	/// <summary>
	/// Reads the isTeam column as an int, matching how teamId is filled in DoFillModel.
	/// </summary>
	public int GetteamIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_isTeam,def);
	}	
	public int GetteamIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_isTeam,def);		
	}
	/// <summary>
	/// Bool wrappers default def to false.
	/// </summary>
	public bool GetisInListById(int id,bool def=false)
	{
		return GetEntryItem<bool>(id, c_isInList,def);
	}	
	public bool GetisInListByIndex(int idx,bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_isInList,def);		
	}
	public int GetqualityIconById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_quality_icon,def);
	}	
	public int GetqualityIconByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_quality_icon,def);		
	}
	/// <summary>
	/// String wrappers default def to null, so a caller that omits def must handle null whenever
	/// the fallback is used.
	/// </summary>
	public string GetreadyTipsById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_readyTips,def);
	}	
	public string GetreadyTipsByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_readyTips,def);		
	}
	public int GetreadyTimesById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_readyTimes,def);
	}	
	public int GetreadyTimesByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_readyTimes,def);		
	}
	public bool GetisForenoticeById(int id,bool def=false)
	{
		return GetEntryItem<bool>(id, c_is_forenotice,def);
	}	
	public bool GetisForenoticeByIndex(int idx,bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_is_forenotice,def);		
	}
	public bool GetisTimeLimitById(int id,bool def=false)
	{
		return GetEntryItem<bool>(id, c_is_time_limit,def);
	}	
	public bool GetisTimeLimitByIndex(int idx,bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_is_time_limit,def);		
	}
	public int GetopenTimeDescIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_open_time_desc,def);
	}	
	public int GetopenTimeDescIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_open_time_desc,def);		
	}
	public int GetactivePointById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_active_point,def);
	}	
	public int GetactivePointByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_active_point,def);		
	}
	public int GetitemIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_item_id,def);
	}	
	public int GetitemIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_item_id,def);		
	}
	/// <summary>
	/// This pair names the activity_count column. Getactivity_count_list below reads the separate
	/// activity_count_list column.
	/// </summary>
	public int GetactivityCountLimitById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_activity_count,def);
	}	
	public int GetactivityCountLimitByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_activity_count,def);		
	}
	/// <summary>
	/// Returns activity_count_list as the raw cell string; no splitting or parsing happens here.
	/// </summary>
	public string Getactivity_count_listById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_activity_count_list,def);
	}	
	public string Getactivity_count_listByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_activity_count_list,def);		
	}
	/// <summary>
	/// rewards is the reward column returned as one string, unparsed here.
	/// </summary>
	public string GetrewardsById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_reward,def);
	}	
	public string GetrewardsByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_reward,def);		
	}
	public bool GetisRecommendById(int id,bool def=false)
	{
		return GetEntryItem<bool>(id, c_is_recommend,def);
	}	
	public bool GetisRecommendByIndex(int idx,bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_is_recommend,def);		
	}
	public string GetgotoCmdsById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_goto_cmd,def);
	}	
	public string GetgotoCmdsByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_goto_cmd,def);		
	}
	public int GetshortTarget_desById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_shortTarget_des,def);
	}	
	public int GetshortTarget_desByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_shortTarget_des,def);		
	}
	/// <summary>
	/// The five career command wrappers map one to one onto the five career columns: career N reads
	/// goto_cmd_career_N.
	/// </summary>
	public string GetgotoCmdCareer0ById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_goto_cmd_career_0,def);
	}	
	public string GetgotoCmdCareer0ByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_goto_cmd_career_0,def);		
	}
	public string GetgotoCmdCareer1ById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_goto_cmd_career_1,def);
	}	
	public string GetgotoCmdCareer1ByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_goto_cmd_career_1,def);		
	}
	public string GetgotoCmdCareer2ById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_goto_cmd_career_2,def);
	}	
	public string GetgotoCmdCareer2ByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_goto_cmd_career_2,def);		
	}
	public string GetgotoCmdCareer3ById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_goto_cmd_career_3,def);
	}	
	public string GetgotoCmdCareer3ByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_goto_cmd_career_3,def);		
	}
	public string GetgotoCmdCareer4ById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_goto_cmd_career_4,def);
	}	
	public string GetgotoCmdCareer4ByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_goto_cmd_career_4,def);		
	}
	public int GetrefreshCycleById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_refresh_cycle,def);
	}	
	public int GetrefreshCycleByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_refresh_cycle,def);		
	}
	public int GetactivityFormIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_activity_form,def);
	}	
	public int GetactivityFormIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_activity_form,def);		
	}
	public int GettypeById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_type,def);
	}	
	public int GettypeByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_type,def);		
	}
	public int GetmaxActiveById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_max_active,def);
	}	
	public int GetmaxActiveByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_max_active,def);		
	}
	public string GetteamGotoCmdById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_team_cmd,def);
	}	
	public string GetteamGotoCmdByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_team_cmd,def);		
	}
	public int GetteamTargetIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_team_target,def);
	}	
	public int GetteamTargetIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_team_target,def);		
	}
	public int GetnoticeCmdIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_notice_cmd,def);
	}	
	public int GetnoticeCmdIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_notice_cmd,def);		
	}
	public bool GetreachLvRedPointById(int id,bool def=false)
	{
		return GetEntryItem<bool>(id, c_reachLv_RedPoint,def);
	}	
	public bool GetreachLvRedPointByIndex(int idx,bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_reachLv_RedPoint,def);		
	}
	public bool GetshowRedById(int id,bool def=false)
	{
		return GetEntryItem<bool>(id, c_show_red,def);
	}	
	public bool GetshowRedByIndex(int idx,bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_show_red,def);		
	}
	public int GetconsumeIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_consumeId,def);
	}	
	public int GetconsumeIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_consumeId,def);		
	}
	public int Getpackage_timesIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_package_timesId,def);
	}	
	public int Getpackage_timesIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_package_timesId,def);		
	}
	public string Getconsume_prefabById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_consume_prefab,def);
	}	
	public string Getconsume_prefabByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_consume_prefab,def);		
	}
    /// <summary>
    /// This pair reads the sort column as an int, the same column that fills model.sort_weight.
    /// GetsortWeightById and GetsortWeightByIndex further down read the sort_weight column instead.
    /// </summary>
    public int Getsort_weightById(int id, int def = 0)
    {
        return GetEntryItem<int>(id, c_sort, def);
    }
    public int Getsort_weightByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex<int>(idx, c_sort, def);
    }
	public bool GetisShowIconById(int id,bool def=false)
	{
		return GetEntryItem<bool>(id, c_is_show_limiticon,def);
	}	
	public bool GetisShowIconByIndex(int idx,bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_is_show_limiticon,def);		
	}
	public int GettagIconById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_tag_icon,def);
	}	
	public int GettagIconByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_tag_icon,def);		
	}
	public int GetoperationGotoIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_operation_goto,def);
	}	
	public int GetoperationGotoIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_operation_goto,def);		
	}
	/// <summary>
	/// The cfgId pair reads the id column, the same column DoFillModel stores in model.cfgId.
	/// </summary>
	public int GetcfgIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_id,def);
	}	
	public int GetcfgIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_id,def);		
	}
	/// <summary>
	/// The nameId and descId wrappers return the raw text ids. Unlike DoFillModel they do not call
	/// TextService, so callers who need the text must look it up themselves.
	/// </summary>
	public int GetnameIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_name,def);
	}	
	public int GetnameIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_name,def);		
	}
	public int GetdescIdById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_desc,def);
	}	
	public int GetdescIdByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_desc,def);		
	}
	public string GeticonById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_icon,def);
	}	
	public string GeticonByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_icon,def);		
	}
	public int GetclassifyById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_classify,def);
	}	
	public int GetclassifyByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_classify,def);		
	}
	public int GetlevelById(int id,int def=0)
	{
		return GetEntryItem<int>(id, c_level,def);
	}	
	public int GetlevelByIndex(int idx,int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_level,def);		
	}
	/// <summary>
	/// The sortWeight pair is the only long-typed one, matching GetInt64EntryItemByIndex in
	/// DoFillModel; its def defaults to 0 as a long.
	/// </summary>
	public long GetsortWeightById(int id,long def=0)
	{
		return GetEntryItem<long>(id, c_sort_weight,def);
	}	
	public long GetsortWeightByIndex(int idx,long def=0)
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight,def);		
	}
    /// <summary>
    /// The gotoId wrappers follow the same int pattern and read the last header in the list.
    /// </summary>
    public int GetgotoIdById(int id,int def=0)
    {
        return GetEntryItem<int>(id, c_gotoId, def);
    }
    /// <summary>
    /// ByIndex forms take a row position, like the index DoFillModel receives, rather than an id
    /// value.
    /// </summary>
    public int GetgotoIdByIndex(int idx,int def=0)
    {
        return GetEntryItemByIndex<int>(idx, c_gotoId, def);
    }
    #endregion
}
