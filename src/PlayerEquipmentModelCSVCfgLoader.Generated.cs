/*
 * Fills PlayerEquipmentModel objects from one configuration sheet and offers typed lookups of
 * single cells in that sheet. DoInit runs the base initialisation, then resolves every header name
 * below to a column position and stores it in the matching _Idx field. DoFillModel takes a model
 * and a row index, runs the base fill, and copies each column onto the model through those cached
 * positions. It then resolves the name, description and sub-type text ids into text models. The
 * fill reads the _Idx fields, so DoInit must run first; before that, every position is still -1.
 * The public Get…ById and Get…ByIndex pairs read one column by header name and never use the
 * cached positions.
 */
using System;
using UnityEngine;

/// <summary>
/// Each override replaces a virtual method of CSVModelCfgLoader and calls the base version before
/// doing its own work. The sheet field, GetEntryItem and the GetEntryItemByIndex and typed
/// Get…EntryItemByIndex helpers all come from the base class.
/// </summary>
public class PlayerEquipmentModelCSVCfgLoader : CSVModelCfgLoader 
{	
	/// <summary>
	/// Header names exactly as they appear in the sheet's header row. DoInit and every public
	/// getter look columns up by these strings, so changing one means the sheet header has to
	/// change with it. Several names differ from the model field they fill, for example equip_pos
	/// fills equipPart and stack fills maxCount.
	/// </summary>
	public const string c_equip_pos = "equip_pos";
	public const string c_up_level = "up_level";
	public const string c_max_dury = "max_dury";
	public const string c_base_attr_list = "base_attr_list";
	public const string c_appraise_consume = "appraise_consume";
	public const string c_extra_id_list = "extra_id_list";
	public const string c_wash_consume = "wash_consume";
	public const string c_extraid_show_list = "extraid_show_list";
	public const string c_wash_random_extralist = "wash_random_extralist";
	public const string c_appraise_random_percent = "appraise_random_percent";
	public const string c_stone_type_list = "stone_type_list";
	public const string c_forbid_prompt_equip = "forbid_prompt_equip";
	public const string c_decompose_consume = "decompose_consume";
	public const string c_random_extralist_wash_tips = "random_extralist_wash_tips";
	public const string c_recast_consume = "recast_consume";
	public const string c_decompose_return = "decompose_return";
	public const string c_quality_score = "quality_score";
	public const string c_type = "type";
	public const string c_sub_type = "sub_type";
	public const string c_use_level = "use_level";
	public const string c_mode_args = "mode_args";
	public const string c_dynamic_descId = "dynamic_descId";
	public const string c_compose_type = "compose_type";
	public const string c_sub_type_text_id = "sub_type_text_id";
	public const string c_quality = "quality";
	public const string c_career_mask = "career_mask";
	public const string c_use_type = "use_type";
	public const string c_stack = "stack";
	public const string c_pick_skill = "pick_skill";
	public const string c_drop_prefab = "drop_prefab";
	public const string c_gift_args = "gift_args";
	public const string c_pre_convert = "pre_convert";
	public const string c_pre_cmds = "pre_cmds";
	public const string c_after_cmds = "after_cmds";
	public const string c_tips_cmds = "tips_cmds";
	public const string c_no_close_tips = "no_close_tips";
	public const string c_use_space_num = "use_space_num";
	public const string c_mute = "mute";
	public const string c_check_cond_str = "check_cond_str";
	public const string c_can_rel_use = "can_rel_use";
	public const string c_menu_black_mask = "menu_black_mask";
	public const string c_use_item_classify = "use_item_classify";
	public const string c_ban_use_type = "ban_use_type";
	public const string c_use_count_list = "use_count_list";
	/// <summary>
	/// The id, name and desc columns are read as integers. They fill cfgId, nameId and descId, not
	/// text; the text models are resolved from those ids at the end of DoFillModel.
	/// </summary>
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	public const string c_sort_weight = "sort_weight";
	public const string c_gotoId = "gotoId";


	/// <summary>
	/// Cached column positions, one per header constant above. Each starts at -1 and is overwritten
	/// in DoInit with whatever sheet.GetHeaderIndex returns. DoFillModel reads cells through these
	/// positions rather than through the header strings, so a position that was never resolved is
	/// passed on as -1.
	/// </summary>
	public int 	m_equip_pos_Idx = -1;
	public int 	m_up_level_Idx = -1;
	public int 	m_max_dury_Idx = -1;
	public int 	m_base_attr_list_Idx = -1;
	public int 	m_appraise_consume_Idx = -1;
	public int 	m_extra_id_list_Idx = -1;
	public int 	m_wash_consume_Idx = -1;
	public int 	m_extraid_show_list_Idx = -1;
	public int 	m_wash_random_extralist_Idx = -1;
	public int 	m_appraise_random_percent_Idx = -1;
	public int 	m_stone_type_list_Idx = -1;
	public int 	m_forbid_prompt_equip_Idx = -1;
	public int 	m_decompose_consume_Idx = -1;
	public int 	m_random_extralist_wash_tips_Idx = -1;
	public int 	m_recast_consume_Idx = -1;
	public int 	m_decompose_return_Idx = -1;
	public int 	m_quality_score_Idx = -1;
	public int 	m_type_Idx = -1;
	public int 	m_sub_type_Idx = -1;
	public int 	m_use_level_Idx = -1;
	public int 	m_mode_args_Idx = -1;
	public int 	m_dynamic_descId_Idx = -1;
	public int 	m_compose_type_Idx = -1;
	public int 	m_sub_type_text_id_Idx = -1;
	public int 	m_quality_Idx = -1;
	public int 	m_career_mask_Idx = -1;
	public int 	m_use_type_Idx = -1;
	public int 	m_stack_Idx = -1;
	public int 	m_pick_skill_Idx = -1;
	public int 	m_drop_prefab_Idx = -1;
	public int 	m_gift_args_Idx = -1;
	public int 	m_pre_convert_Idx = -1;
	public int 	m_pre_cmds_Idx = -1;
	public int 	m_after_cmds_Idx = -1;
	public int 	m_tips_cmds_Idx = -1;
	public int 	m_no_close_tips_Idx = -1;
	public int 	m_use_space_num_Idx = -1;
	public int 	m_mute_Idx = -1;
	public int 	m_check_cond_str_Idx = -1;
	public int 	m_can_rel_use_Idx = -1;
	public int 	m_menu_black_mask_Idx = -1;
	public int 	m_use_item_classify_Idx = -1;
	public int 	m_ban_use_type_Idx = -1;
	public int 	m_use_count_list_Idx = -1;
	public int 	m_id_Idx = -1;
	public int 	m_name_Idx = -1;
	public int 	m_desc_Idx = -1;
	public int 	m_icon_Idx = -1;
	public int 	m_classify_Idx = -1;
	public int 	m_level_Idx = -1;
	public int 	m_sort_weight_Idx = -1;
	public int 	m_gotoId_Idx = -1;
	
	/// <summary>
	/// Resolves every column position once, before any row is filled. The lookups follow the same
	/// order as the constants, one assignment per header.
	/// </summary>
	protected override void DoInit () 
	{
		// The base initialisation runs before any header lookup. Every call below reads sheet only
		// after that.
		base.DoInit();
		
		// From here on, each line turns one header name into its column position. What a header
		// missing from the sheet yields is decided by sheet.GetHeaderIndex, and that value is
		// stored unchanged.
		m_equip_pos_Idx = sheet.GetHeaderIndex( c_equip_pos );
		m_up_level_Idx = sheet.GetHeaderIndex( c_up_level );
		m_max_dury_Idx = sheet.GetHeaderIndex( c_max_dury );
		m_base_attr_list_Idx = sheet.GetHeaderIndex( c_base_attr_list );
		m_appraise_consume_Idx = sheet.GetHeaderIndex( c_appraise_consume );
		m_extra_id_list_Idx = sheet.GetHeaderIndex( c_extra_id_list );
		m_wash_consume_Idx = sheet.GetHeaderIndex( c_wash_consume );
		m_extraid_show_list_Idx = sheet.GetHeaderIndex( c_extraid_show_list );
		m_wash_random_extralist_Idx = sheet.GetHeaderIndex( c_wash_random_extralist );
		m_appraise_random_percent_Idx = sheet.GetHeaderIndex( c_appraise_random_percent );
		m_stone_type_list_Idx = sheet.GetHeaderIndex( c_stone_type_list );
		m_forbid_prompt_equip_Idx = sheet.GetHeaderIndex( c_forbid_prompt_equip );
		m_decompose_consume_Idx = sheet.GetHeaderIndex( c_decompose_consume );
		m_random_extralist_wash_tips_Idx = sheet.GetHeaderIndex( c_random_extralist_wash_tips );
		m_recast_consume_Idx = sheet.GetHeaderIndex( c_recast_consume );
		m_decompose_return_Idx = sheet.GetHeaderIndex( c_decompose_return );
		m_quality_score_Idx = sheet.GetHeaderIndex( c_quality_score );
		m_type_Idx = sheet.GetHeaderIndex( c_type );
		m_sub_type_Idx = sheet.GetHeaderIndex( c_sub_type );
		m_use_level_Idx = sheet.GetHeaderIndex( c_use_level );
		m_mode_args_Idx = sheet.GetHeaderIndex( c_mode_args );
		m_dynamic_descId_Idx = sheet.GetHeaderIndex( c_dynamic_descId );
		m_compose_type_Idx = sheet.GetHeaderIndex( c_compose_type );
		m_sub_type_text_id_Idx = sheet.GetHeaderIndex( c_sub_type_text_id );
		m_quality_Idx = sheet.GetHeaderIndex( c_quality );
		m_career_mask_Idx = sheet.GetHeaderIndex( c_career_mask );
		m_use_type_Idx = sheet.GetHeaderIndex( c_use_type );
		m_stack_Idx = sheet.GetHeaderIndex( c_stack );
		m_pick_skill_Idx = sheet.GetHeaderIndex( c_pick_skill );
		m_drop_prefab_Idx = sheet.GetHeaderIndex( c_drop_prefab );
		m_gift_args_Idx = sheet.GetHeaderIndex( c_gift_args );
		m_pre_convert_Idx = sheet.GetHeaderIndex( c_pre_convert );
		m_pre_cmds_Idx = sheet.GetHeaderIndex( c_pre_cmds );
		m_after_cmds_Idx = sheet.GetHeaderIndex( c_after_cmds );
		m_tips_cmds_Idx = sheet.GetHeaderIndex( c_tips_cmds );
		m_no_close_tips_Idx = sheet.GetHeaderIndex( c_no_close_tips );
		m_use_space_num_Idx = sheet.GetHeaderIndex( c_use_space_num );
		m_mute_Idx = sheet.GetHeaderIndex( c_mute );
		m_check_cond_str_Idx = sheet.GetHeaderIndex( c_check_cond_str );
		m_can_rel_use_Idx = sheet.GetHeaderIndex( c_can_rel_use );
		m_menu_black_mask_Idx = sheet.GetHeaderIndex( c_menu_black_mask );
		m_use_item_classify_Idx = sheet.GetHeaderIndex( c_use_item_classify );
		m_ban_use_type_Idx = sheet.GetHeaderIndex( c_ban_use_type );
		m_use_count_list_Idx = sheet.GetHeaderIndex( c_use_count_list );
		m_id_Idx = sheet.GetHeaderIndex( c_id );
		m_name_Idx = sheet.GetHeaderIndex( c_name );
		m_desc_Idx = sheet.GetHeaderIndex( c_desc );
		m_icon_Idx = sheet.GetHeaderIndex( c_icon );
		m_classify_Idx = sheet.GetHeaderIndex( c_classify );
		m_level_Idx = sheet.GetHeaderIndex( c_level );
		m_sort_weight_Idx = sheet.GetHeaderIndex( c_sort_weight );
		m_gotoId_Idx = sheet.GetHeaderIndex( c_gotoId );
	}

	/// <summary>
	/// Copies one sheet row, identified by index, onto the model mb. Each column is read through
	/// its cached position with a typed helper: Int for whole numbers, String for text lists and
	/// command strings, Boolean for flags, and Int64 for sort_weight.
	/// </summary>
	protected override void DoFillModel( ModelBase mb, int index ) 
	{
		// The base fill runs first. Any model field it sets that is also listed below is written
		// again from this class's columns.
		base.DoFillModel( mb, index );

		// The explicit cast throws InvalidCastException if mb is any other ModelBase type, so
		// callers must pass a PlayerEquipmentModel or a subclass of it.
		PlayerEquipmentModel model = (PlayerEquipmentModel)mb;
			
		
		// Every read passes the row index, the cached column position, and the model's current
		// value as the last argument, matching the def parameter of the public getters. Here the
		// equip_pos column fills equipPart, a name that differs from the column.
		model.equipPart = GetIntEntryItemByIndex( index, m_equip_pos_Idx, model.equipPart );
		model.upLevel = GetIntEntryItemByIndex( index, m_up_level_Idx, model.upLevel );
		// The max_dury column fills maxDura as an integer.
		model.maxDura = GetIntEntryItemByIndex( index, m_max_dury_Idx, model.maxDura );
		// The list-like columns from base_attr_list onward are stored as raw strings. Nothing in
		// this method splits or parses them.
		model.baseAttrListStr = GetStringEntryItemByIndex<System.String>( index, m_base_attr_list_Idx, model.baseAttrListStr );
		model.appraiseConsumeStr = GetStringEntryItemByIndex<System.String>( index, m_appraise_consume_Idx, model.appraiseConsumeStr );
		// The extra_id_list column fills fixedEntryStr. The two lines after it likewise map
		// extraid_show_list to highQuaShowEntryStr and wash_random_extralist to
		// canPolishRandomEntryStr.
		model.fixedEntryStr = GetStringEntryItemByIndex<System.String>( index, m_extra_id_list_Idx, model.fixedEntryStr );
		model.washConsumeStr = GetStringEntryItemByIndex<System.String>( index, m_wash_consume_Idx, model.washConsumeStr );
		model.highQuaShowEntryStr = GetStringEntryItemByIndex<System.String>( index, m_extraid_show_list_Idx, model.highQuaShowEntryStr );
		model.canPolishRandomEntryStr = GetStringEntryItemByIndex<System.String>( index, m_wash_random_extralist_Idx, model.canPolishRandomEntryStr );
		// appraise_random_percent is kept as a string even though its name suggests a number, so
		// any conversion to a percentage happens outside this method.
		model.appraiseRandomPercent = GetStringEntryItemByIndex<System.String>( index, m_appraise_random_percent_Idx, model.appraiseRandomPercent );
		model.stoneTypeListStr = GetStringEntryItemByIndex<System.String>( index, m_stone_type_list_Idx, model.stoneTypeListStr );
		// forbid_prompt_equip is read as an integer, not a Boolean, unlike the flags read further
		// down.
		model.forbidPromptEquip = GetIntEntryItemByIndex( index, m_forbid_prompt_equip_Idx, model.forbidPromptEquip );
		model.decompseConsumeStr = GetStringEntryItemByIndex<System.String>( index, m_decompose_consume_Idx, model.decompseConsumeStr );
		model.randomExtraListWashTipsStr = GetStringEntryItemByIndex<System.String>( index, m_random_extralist_wash_tips_Idx, model.randomExtraListWashTipsStr );
		model.recastConsumeStr = GetStringEntryItemByIndex<System.String>( index, m_recast_consume_Idx, model.recastConsumeStr );
		model.decomposeReturnStr = GetStringEntryItemByIndex<System.String>( index, m_decompose_return_Idx, model.decomposeReturnStr );
		model.qualityScore = GetIntEntryItemByIndex( index, m_quality_score_Idx, model.qualityScore );
		// type, sub_type and use_level are plain integers. The text for the sub type comes from
		// sub_type_text_id, not from sub_type.
		model.type = GetIntEntryItemByIndex( index, m_type_Idx, model.type );
		model.subType = GetIntEntryItemByIndex( index, m_sub_type_Idx, model.subType );
		model.use_level = GetIntEntryItemByIndex( index, m_use_level_Idx, model.use_level );
		model.mode_args = GetStringEntryItemByIndex<System.String>( index, m_mode_args_Idx, model.mode_args );
		// dynamic_descId is stored as an integer only. The text lookups at the end of this method
		// do not use it.
		model.dynamic_descId = GetIntEntryItemByIndex( index, m_dynamic_descId_Idx, model.dynamic_descId );
		model.compose_type = GetIntEntryItemByIndex( index, m_compose_type_Idx, model.compose_type );
		model.subTypeTextId = GetIntEntryItemByIndex( index, m_sub_type_text_id_Idx, model.subTypeTextId );
		model.quality = GetIntEntryItemByIndex( index, m_quality_Idx, model.quality );
		model.careerMask = GetIntEntryItemByIndex( index, m_career_mask_Idx, model.careerMask );
		model.useType = GetIntEntryItemByIndex( index, m_use_type_Idx, model.useType );
		// The stack column fills maxCount.
		model.maxCount = GetIntEntryItemByIndex( index, m_stack_Idx, model.maxCount );
		model.pickSkill = GetIntEntryItemByIndex( index, m_pick_skill_Idx, model.pickSkill );
		// The drop_prefab column fills dropPrefabName as a string.
		model.dropPrefabName = GetStringEntryItemByIndex<System.String>( index, m_drop_prefab_Idx, model.dropPrefabName );
		model.giftArgs = GetStringEntryItemByIndex<System.String>( index, m_gift_args_Idx, model.giftArgs );
		model.preConvertStr = GetStringEntryItemByIndex<System.String>( index, m_pre_convert_Idx, model.preConvertStr );
		model.preCmds = GetStringEntryItemByIndex<System.String>( index, m_pre_cmds_Idx, model.preCmds );
		model.afterCmds = GetStringEntryItemByIndex<System.String>( index, m_after_cmds_Idx, model.afterCmds );
		model.tipsCmds = GetStringEntryItemByIndex<System.String>( index, m_tips_cmds_Idx, model.tipsCmds );
		// no_close_tips is read through the generic Boolean overload, as are mute and can_rel_use.
		// The mute column fills isMute.
		model.noCloseTips = GetEntryItemByIndex<System.Boolean>( index, m_no_close_tips_Idx, model.noCloseTips );
		model.useSpaceNum = GetIntEntryItemByIndex( index, m_use_space_num_Idx, model.useSpaceNum );
		model.isMute = GetEntryItemByIndex<System.Boolean>( index, m_mute_Idx, model.isMute );
		model.checkCondStr = GetStringEntryItemByIndex<System.String>( index, m_check_cond_str_Idx, model.checkCondStr );
		model.canRelUse = GetEntryItemByIndex<System.Boolean>( index, m_can_rel_use_Idx, model.canRelUse );
		// menu_black_mask and ban_use_type are stored as integers. This method does not interpret
		// any of their bits.
		model.menuBlackMask = GetIntEntryItemByIndex( index, m_menu_black_mask_Idx, model.menuBlackMask );
		model.useItemClassify = GetIntEntryItemByIndex( index, m_use_item_classify_Idx, model.useItemClassify );
		model.banUseType = GetIntEntryItemByIndex( index, m_ban_use_type_Idx, model.banUseType );
		model.useCountListStr = GetStringEntryItemByIndex<System.String>( index, m_use_count_list_Idx, model.useCountListStr );
		// The id column fills cfgId, and name and desc fill nameId and descId, all as integers.
		// These ids feed the text lookups below.
		model.cfgId = GetIntEntryItemByIndex( index, m_id_Idx, model.cfgId );
		model.nameId = GetIntEntryItemByIndex( index, m_name_Idx, model.nameId );
		model.descId = GetIntEntryItemByIndex( index, m_desc_Idx, model.descId );
		model.icon = GetStringEntryItemByIndex<System.String>( index, m_icon_Idx, model.icon );
		model.classify = GetIntEntryItemByIndex( index, m_classify_Idx, model.classify );
		model.level = GetIntEntryItemByIndex( index, m_level_Idx, model.level );
		// sort_weight is the only column read as Int64, matching the long type of
		// GetsortWeightById and GetsortWeightByIndex.
		model.sortWeight = GetInt64EntryItemByIndex( index, m_sort_weight_Idx, model.sortWeight );
		model.gotoId = GetIntEntryItemByIndex( index, m_gotoId_Idx, model.gotoId );

	
		// The three text lookups come after all columns are read, so they use this row's
		// subTypeTextId, nameId and descId. Moving them above the reads would resolve whatever ids
		// the model held before. Only these three ids are turned into text models here.
		model.subTypeText = TextService.GetTextModel( model.subTypeTextId );
		model.nameText = TextService.GetTextModel( model.nameId );
		model.descText = TextService.GetTextModel( model.descId );

    }
	
	/// <summary>
	/// Reads equip_pos for the row with this id and returns it as an int, taking def as the
	/// default. Unlike DoFillModel, every getter passes the header name, not a cached _Idx
	/// position.
	/// </summary>
	public int GetequipPartById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_equip_pos, def );
	}
	
	/// <summary>
	/// Same column as GetequipPartById, but addressed by row index idx, like the index DoFillModel
	/// receives, rather than by id.
	/// </summary>
	public int GetequipPartByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_equip_pos, def );
	}
	
	public int GetupLevelById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_up_level, def );
	}
	
	public int GetupLevelByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_up_level, def );
	}
	
	/// <summary>
	/// Reads the max_dury column. The method name follows the model field maxDura, not the header.
	/// </summary>
	public int GetmaxDuraById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_max_dury, def );
	}
	
	public int GetmaxDuraByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_max_dury, def );
	}
	
	/// <summary>
	/// String getters default def to null, so a caller that omits it passes null to GetEntryItem.
	/// </summary>
	public System.String GetbaseAttrListStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_base_attr_list, def );
	}
	
	public System.String GetbaseAttrListStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_base_attr_list, def );
	}
	
	public System.String GetappraiseConsumeStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_appraise_consume, def );
	}
	
	public System.String GetappraiseConsumeStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_appraise_consume, def );
	}
	
	/// <summary>
	/// Reads the extra_id_list column, the same one DoFillModel stores in fixedEntryStr.
	/// </summary>
	public System.String GetfixedEntryStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_extra_id_list, def );
	}
	
	public System.String GetfixedEntryStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_extra_id_list, def );
	}
	
	public System.String GetwashConsumeStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_wash_consume, def );
	}
	
	public System.String GetwashConsumeStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_wash_consume, def );
	}
	
	/// <summary>
	/// Reads extraid_show_list, the column DoFillModel stores in highQuaShowEntryStr.
	/// </summary>
	public System.String GethighQuaShowEntryStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_extraid_show_list, def );
	}
	
	public System.String GethighQuaShowEntryStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_extraid_show_list, def );
	}
	
	/// <summary>
	/// Reads wash_random_extralist, stored by DoFillModel in canPolishRandomEntryStr.
	/// </summary>
	public System.String GetcanPolishRandomEntryStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_wash_random_extralist, def );
	}
	
	public System.String GetcanPolishRandomEntryStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_wash_random_extralist, def );
	}
	
	/// <summary>
	/// Returns appraise_random_percent as a raw string, the same type DoFillModel uses for it.
	/// </summary>
	public System.String GetappraiseRandomPercentById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_appraise_random_percent, def );
	}
	
	public System.String GetappraiseRandomPercentByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_appraise_random_percent, def );
	}
	
	public System.String GetstoneTypeListStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_stone_type_list, def );
	}
	
	public System.String GetstoneTypeListStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_stone_type_list, def );
	}
	
	/// <summary>
	/// Reads forbid_prompt_equip as an Int32 with a default of 0, matching the integer read in
	/// DoFillModel.
	/// </summary>
	public int GetforbidPromptEquipById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_forbid_prompt_equip, def );
	}
	
	public int GetforbidPromptEquipByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_forbid_prompt_equip, def );
	}
	
	/// <summary>
	/// Reads decompose_consume. The method name keeps the model field's spelling,
	/// decompseConsumeStr.
	/// </summary>
	public System.String GetdecompseConsumeStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_decompose_consume, def );
	}
	
	public System.String GetdecompseConsumeStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_decompose_consume, def );
	}
	
	public System.String GetrandomExtraListWashTipsStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_random_extralist_wash_tips, def );
	}
	
	public System.String GetrandomExtraListWashTipsStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_random_extralist_wash_tips, def );
	}
	
	public System.String GetrecastConsumeStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_recast_consume, def );
	}
	
	public System.String GetrecastConsumeStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_recast_consume, def );
	}
	
	public System.String GetdecomposeReturnStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_decompose_return, def );
	}
	
	public System.String GetdecomposeReturnStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_decompose_return, def );
	}
	
	/// <summary>
	/// Reads quality_score as an Int32. quality is a separate column with its own getter pair
	/// further down.
	/// </summary>
	public int GetqualityScoreById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_quality_score, def );
	}
	
	public int GetqualityScoreByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_quality_score, def );
	}
	
	/// <summary>
	/// Reads the type column. sub_type has its own getter pair right after this one.
	/// </summary>
	public int GettypeById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_type, def );
	}
	
	public int GettypeByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_type, def );
	}
	
	public int GetsubTypeById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_sub_type, def );
	}
	
	public int GetsubTypeByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_sub_type, def );
	}
	
	public int Getuse_levelById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_use_level, def );
	}
	
	public int Getuse_levelByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_use_level, def );
	}
	
	/// <summary>
	/// Reads mode_args as a raw string with a null default.
	/// </summary>
	public System.String Getmode_argsById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_mode_args, def );
	}
	
	public System.String Getmode_argsByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_mode_args, def );
	}
	
	public int Getdynamic_descIdById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_dynamic_descId, def );
	}
	
	public int Getdynamic_descIdByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_dynamic_descId, def );
	}
	
	public int Getcompose_typeById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_compose_type, def );
	}
	
	public int Getcompose_typeByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_compose_type, def );
	}
	
	/// <summary>
	/// Returns the integer text id from sub_type_text_id only. Unlike DoFillModel, it does not
	/// resolve that id through TextService.
	/// </summary>
	public int GetsubTypeTextIdById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_sub_type_text_id, def );
	}
	
	public int GetsubTypeTextIdByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_sub_type_text_id, def );
	}
	
	public int GetqualityById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_quality, def );
	}
	
	public int GetqualityByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_quality, def );
	}
	
	public int GetcareerMaskById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_career_mask, def );
	}
	
	public int GetcareerMaskByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_career_mask, def );
	}
	
	public int GetuseTypeById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_use_type, def );
	}
	
	public int GetuseTypeByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_use_type, def );
	}
	
	/// <summary>
	/// Reads the stack column. The method name follows the model field maxCount.
	/// </summary>
	public int GetmaxCountById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_stack, def );
	}
	
	public int GetmaxCountByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_stack, def );
	}
	
	public int GetpickSkillById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_pick_skill, def );
	}
	
	public int GetpickSkillByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_pick_skill, def );
	}
	
	/// <summary>
	/// Reads drop_prefab as a string. The name follows dropPrefabName on the model.
	/// </summary>
	public System.String GetdropPrefabNameById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_drop_prefab, def );
	}
	
	public System.String GetdropPrefabNameByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_drop_prefab, def );
	}
	
	public System.String GetgiftArgsById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_gift_args, def );
	}
	
	public System.String GetgiftArgsByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_gift_args, def );
	}
	
	public System.String GetpreConvertStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_pre_convert, def );
	}
	
	public System.String GetpreConvertStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_pre_convert, def );
	}
	
	public System.String GetpreCmdsById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_pre_cmds, def );
	}
	
	public System.String GetpreCmdsByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_pre_cmds, def );
	}
	
	public System.String GetafterCmdsById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_after_cmds, def );
	}
	
	public System.String GetafterCmdsByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_after_cmds, def );
	}
	
	public System.String GettipsCmdsById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_tips_cmds, def );
	}
	
	public System.String GettipsCmdsByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_tips_cmds, def );
	}
	
	/// <summary>
	/// Boolean getters default def to false. This one reads no_close_tips through
	/// GetEntryItem&lt;System.Boolean&gt;.
	/// </summary>
	public System.Boolean GetnoCloseTipsById( int id , bool def = false)
	{
	    return GetEntryItem<System.Boolean>( id, c_no_close_tips, def );
	}
	
	public System.Boolean GetnoCloseTipsByIndex( int idx , bool def = false)
	{
	    return GetEntryItemByIndex<System.Boolean>( idx, c_no_close_tips, def );
	}
	
	public int GetuseSpaceNumById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_use_space_num, def );
	}
	
	public int GetuseSpaceNumByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_use_space_num, def );
	}
	
	/// <summary>
	/// Reads the mute column. The name follows the model field isMute.
	/// </summary>
	public System.Boolean GetisMuteById( int id , bool def = false)
	{
	    return GetEntryItem<System.Boolean>( id, c_mute, def );
	}
	
	public System.Boolean GetisMuteByIndex( int idx , bool def = false)
	{
	    return GetEntryItemByIndex<System.Boolean>( idx, c_mute, def );
	}
	
	public System.String GetcheckCondStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_check_cond_str, def );
	}
	
	public System.String GetcheckCondStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_check_cond_str, def );
	}
	
	/// <summary>
	/// Reads can_rel_use as a Boolean with a default of false.
	/// </summary>
	public System.Boolean GetcanRelUseById( int id , bool def = false)
	{
	    return GetEntryItem<System.Boolean>( id, c_can_rel_use, def );
	}
	
	public System.Boolean GetcanRelUseByIndex( int idx , bool def = false)
	{
	    return GetEntryItemByIndex<System.Boolean>( idx, c_can_rel_use, def );
	}
	
	/// <summary>
	/// Reads menu_black_mask as a plain Int32, with no bit handling here.
	/// </summary>
	public int GetmenuBlackMaskById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_menu_black_mask, def );
	}
	
	public int GetmenuBlackMaskByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_menu_black_mask, def );
	}
	
	public int GetuseItemClassifyById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_use_item_classify, def );
	}
	
	public int GetuseItemClassifyByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_use_item_classify, def );
	}
	
	public int GetbanUseTypeById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_ban_use_type, def );
	}
	
	public int GetbanUseTypeByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_ban_use_type, def );
	}
	
	public System.String GetuseCountListStrById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_use_count_list, def );
	}
	
	public System.String GetuseCountListStrByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_use_count_list, def );
	}
	
	/// <summary>
	/// Reads the id column, stored by DoFillModel as cfgId.
	/// </summary>
	public int GetcfgIdById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_id, def );
	}
	
	public int GetcfgIdByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_id, def );
	}
	
	/// <summary>
	/// Returns the integer from the name column, not text. DoFillModel resolves this same id into
	/// nameText.
	/// </summary>
	public int GetnameIdById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_name, def );
	}
	
	public int GetnameIdByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_name, def );
	}
	
	/// <summary>
	/// Returns the integer from the desc column, not text. DoFillModel resolves the same id into
	/// descText.
	/// </summary>
	public int GetdescIdById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_desc, def );
	}
	
	public int GetdescIdByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_desc, def );
	}
	
	/// <summary>
	/// Reads icon as a string with a null default.
	/// </summary>
	public System.String GeticonById( int id , System.String def = null)
	{
	    return GetEntryItem<System.String>( id, c_icon, def );
	}
	
	public System.String GeticonByIndex( int idx , System.String def = null)
	{
	    return GetEntryItemByIndex<System.String>( idx, c_icon, def );
	}
	
	public int GetclassifyById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_classify, def );
	}
	
	public int GetclassifyByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_classify, def );
	}
	
	public int GetlevelById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_level, def );
	}
	
	public int GetlevelByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_level, def );
	}
	
	/// <summary>
	/// The only Int64 getter pair: it reads sort_weight with a default of 0L, so weights beyond the
	/// Int32 range are kept.
	/// </summary>
	public System.Int64 GetsortWeightById( int id , long def = 0L)
	{
	    return GetEntryItem<System.Int64>( id, c_sort_weight, def );
	}
	
	/// <summary>
	/// Int64 version by row index, passing c_sort_weight and def to
	/// GetEntryItemByIndex&lt;System.Int64&gt;.
	/// </summary>
	public System.Int64 GetsortWeightByIndex( int idx , long def = 0L)
	{
	    return GetEntryItemByIndex<System.Int64>( idx, c_sort_weight, def );
	}
	
	/// <summary>
	/// Reads the gotoId column as an Int32 with a default of 0.
	/// </summary>
	public int GetgotoIdById( int id , int def = 0 )
	{
	    return GetEntryItem<System.Int32>( id, c_gotoId, def );
	}
	
	/// <summary>
	/// Row-index version of GetgotoIdById, reading the same gotoId column.
	/// </summary>
	public int GetgotoIdByIndex( int idx , int def = 0 )
	{
	    return GetEntryItemByIndex<System.Int32>( idx, c_gotoId, def );
	}
	
	
	
}
