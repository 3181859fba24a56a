/// <summary>
/// Maps the columns of a pet configuration sheet onto PlayerPetModel objects and offers typed
/// lookups of single cells. DoInit turns every header name held in a c_ constant into a column
/// position and caches it in the matching m_*_Idx field. DoFillModel then reads one row through
/// those cached positions into a model and resolves its three text ids through TextService. The
/// per-column Get...ById and Get...ByIndex methods skip the cached positions and read one cell by
/// column name, either by config id or by row position, forwarding a caller-supplied default to the
/// base lookup. DoFillModel relies on the positions DoInit sets; until DoInit runs, every cached
/// position is still -1.
/// </summary>
public class PlayerPetModelCSVCfgLoader : CSVModelCfgLoader
{
	
	/// <summary>
	/// Header names as they appear in the sheet. Each one is used both by DoInit for the cached
	/// position and by the pair of typed getters for the same column, so a renamed header needs
	/// only this value changed. Several differ from the model field they fill: stack fills
	/// maxCount, is_mutable fills isMutate, id fills cfgId, and name and desc fill the integer
	/// fields nameId and descId.
	/// </summary>
	public const string c_pet_type="pet_type";
	public const string c_pet_showtype="pet_showtype";
	public const string c_is_mutable="is_mutable";
	public const string c_aptitude_list="aptitude_list";
	public const string c_fixed_skill="fixed_skill";
	public const string c_born_skill="born_skill";
	public const string c_skill_lock_require="skill_lock_require";
	public const string c_wash_consume="wash_consume";
	public const string c_develop_consume="develop_consume";
	public const string c_is_can_destroy="is_can_destroy";
	public const string c_object_id="object_id";
	public const string c_destroy_consume="destroy_consume";
	public const string c_type="type";
	public const string c_sub_type="sub_type";
	public const string c_use_level="use_level";
	public const string c_mode_args="mode_args";
	public const string c_dynamic_descId="dynamic_descId";
	public const string c_compose_type="compose_type";
	public const string c_sub_type_text_id="sub_type_text_id";
	public const string c_quality="quality";
	public const string c_career_mask="career_mask";
	public const string c_use_type="use_type";
	public const string c_stack="stack";
	public const string c_pick_skill="pick_skill";
	public const string c_drop_prefab="drop_prefab";
	public const string c_gift_args="gift_args";
	public const string c_pre_convert="pre_convert";
	public const string c_pre_cmds="pre_cmds";
	public const string c_after_cmds="after_cmds";
	public const string c_tips_cmds="tips_cmds";
	public const string c_no_close_tips="no_close_tips";
	public const string c_use_space_num="use_space_num";
	public const string c_mute="mute";
	public const string c_check_cond_str="check_cond_str";
	public const string c_can_rel_use="can_rel_use";
	public const string c_menu_black_mask="menu_black_mask";
	public const string c_use_item_classify="use_item_classify";
	public const string c_ban_use_type="ban_use_type";
	public const string c_use_count_list="use_count_list";
	/// <summary>
	/// The shared columns come after the pet-specific and item-style ones; the order of this list
	/// has no effect, since every column is found by its name.
	/// </summary>
	public const string c_id="id";
	public const string c_name="name";
	public const string c_desc="desc";
	public const string c_icon="icon";
	public const string c_classify="classify";
	public const string c_level="level";
	public const string c_sort_weight="sort_weight";
	public const string c_gotoId="gotoId";
	
	
	
	/// <summary>
	/// Cached column positions, one per c_ constant, all starting at -1 until DoInit overwrites
	/// them with the value GetHeaderIndex returns. They are public and writable, so code outside
	/// this class can read or change the positions DoFillModel reads through.
	/// </summary>
	public int m_pet_type_Idx=-1;
	public int m_pet_showtype_Idx=-1;
	public int m_is_mutable_Idx=-1;
	public int m_aptitude_list_Idx=-1;
	public int m_fixed_skill_Idx=-1;
	public int m_born_skill_Idx=-1;
	public int m_skill_lock_require_Idx=-1;
	public int m_wash_consume_Idx=-1;
	public int m_develop_consume_Idx=-1;
	public int m_is_can_destroy_Idx=-1;
	public int m_object_id_Idx=-1;
	public int m_destroy_consume_Idx=-1;
	public int m_type_Idx=-1;
	public int m_sub_type_Idx=-1;
	public int m_use_level_Idx=-1;
	public int m_mode_args_Idx=-1;
	public int m_dynamic_descId_Idx=-1;
	public int m_compose_type_Idx=-1;
	public int m_sub_type_text_id_Idx=-1;
	public int m_quality_Idx=-1;
	public int m_career_mask_Idx=-1;
	public int m_use_type_Idx=-1;
	public int m_stack_Idx=-1;
	public int m_pick_skill_Idx=-1;
	public int m_drop_prefab_Idx=-1;
	public int m_gift_args_Idx=-1;
	public int m_pre_convert_Idx=-1;
	public int m_pre_cmds_Idx=-1;
	public int m_after_cmds_Idx=-1;
	public int m_tips_cmds_Idx=-1;
	public int m_no_close_tips_Idx=-1;
	public int m_use_space_num_Idx=-1;
	public int m_mute_Idx=-1;
	public int m_check_cond_str_Idx=-1;
	public int m_can_rel_use_Idx=-1;
	public int m_menu_black_mask_Idx=-1;
	public int m_use_item_classify_Idx=-1;
	public int m_ban_use_type_Idx=-1;
	public int m_use_count_list_Idx=-1;
	public int m_id_Idx=-1;
	public int m_name_Idx=-1;
	public int m_desc_Idx=-1;
	public int m_icon_Idx=-1;
	public int m_classify_Idx=-1;
	public int m_level_Idx=-1;
	public int m_sort_weight_Idx=-1;
	public int m_gotoId_Idx=-1;
	
	
	
	/// <summary>
	/// Does no setup of its own; column positions are only set when DoInit runs.
	/// </summary>
	public PlayerPetModelCSVCfgLoader()
	{
	}
	
	/// <summary>
	/// Resolves each header name once, so filling many rows needs no string lookup per cell.
	/// </summary>
	protected override void DoInit()
	{
		// Base initialization runs first, before any line below reads this.sheet.
		base.DoInit();
		// Each line pairs one constant with its field. Adding a column needs a constant, a field,
		// a line here and a line in DoFillModel; without the line here, the new field stays at -1.
		m_pet_type_Idx = this.sheet.GetHeaderIndex(c_pet_type);
		m_pet_showtype_Idx = this.sheet.GetHeaderIndex(c_pet_showtype);
		m_is_mutable_Idx = this.sheet.GetHeaderIndex(c_is_mutable);
		m_aptitude_list_Idx = this.sheet.GetHeaderIndex(c_aptitude_list);
		m_fixed_skill_Idx = this.sheet.GetHeaderIndex(c_fixed_skill);
		m_born_skill_Idx = this.sheet.GetHeaderIndex(c_born_skill);
		m_skill_lock_require_Idx = this.sheet.GetHeaderIndex(c_skill_lock_require);
		m_wash_consume_Idx = this.sheet.GetHeaderIndex(c_wash_consume);
		m_develop_consume_Idx = this.sheet.GetHeaderIndex(c_develop_consume);
		m_is_can_destroy_Idx = this.sheet.GetHeaderIndex(c_is_can_destroy);
		m_object_id_Idx = this.sheet.GetHeaderIndex(c_object_id);
		m_destroy_consume_Idx = this.sheet.GetHeaderIndex(c_destroy_consume);
		m_type_Idx = this.sheet.GetHeaderIndex(c_type);
		m_sub_type_Idx = this.sheet.GetHeaderIndex(c_sub_type);
		m_use_level_Idx = this.sheet.GetHeaderIndex(c_use_level);
		m_mode_args_Idx = this.sheet.GetHeaderIndex(c_mode_args);
		m_dynamic_descId_Idx = this.sheet.GetHeaderIndex(c_dynamic_descId);
		m_compose_type_Idx = this.sheet.GetHeaderIndex(c_compose_type);
		m_sub_type_text_id_Idx = this.sheet.GetHeaderIndex(c_sub_type_text_id);
		m_quality_Idx = this.sheet.GetHeaderIndex(c_quality);
		m_career_mask_Idx = this.sheet.GetHeaderIndex(c_career_mask);
		m_use_type_Idx = this.sheet.GetHeaderIndex(c_use_type);
		m_stack_Idx = this.sheet.GetHeaderIndex(c_stack);
		m_pick_skill_Idx = this.sheet.GetHeaderIndex(c_pick_skill);
		m_drop_prefab_Idx = this.sheet.GetHeaderIndex(c_drop_prefab);
		m_gift_args_Idx = this.sheet.GetHeaderIndex(c_gift_args);
		m_pre_convert_Idx = this.sheet.GetHeaderIndex(c_pre_convert);
		m_pre_cmds_Idx = this.sheet.GetHeaderIndex(c_pre_cmds);
		m_after_cmds_Idx = this.sheet.GetHeaderIndex(c_after_cmds);
		m_tips_cmds_Idx = this.sheet.GetHeaderIndex(c_tips_cmds);
		m_no_close_tips_Idx = this.sheet.GetHeaderIndex(c_no_close_tips);
		m_use_space_num_Idx = this.sheet.GetHeaderIndex(c_use_space_num);
		m_mute_Idx = this.sheet.GetHeaderIndex(c_mute);
		m_check_cond_str_Idx = this.sheet.GetHeaderIndex(c_check_cond_str);
		m_can_rel_use_Idx = this.sheet.GetHeaderIndex(c_can_rel_use);
		m_menu_black_mask_Idx = this.sheet.GetHeaderIndex(c_menu_black_mask);
		m_use_item_classify_Idx = this.sheet.GetHeaderIndex(c_use_item_classify);
		m_ban_use_type_Idx = this.sheet.GetHeaderIndex(c_ban_use_type);
		m_use_count_list_Idx = this.sheet.GetHeaderIndex(c_use_count_list);
		m_id_Idx = this.sheet.GetHeaderIndex(c_id);
		m_name_Idx = this.sheet.GetHeaderIndex(c_name);
		m_desc_Idx = this.sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = this.sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = this.sheet.GetHeaderIndex(c_classify);
		m_level_Idx = this.sheet.GetHeaderIndex(c_level);
		m_sort_weight_Idx = this.sheet.GetHeaderIndex(c_sort_weight);
		m_gotoId_Idx = this.sheet.GetHeaderIndex(c_gotoId);
		
	}
	
	/// <summary>
	/// Copies row index of the sheet into mb, which must be a PlayerPetModel; any other ModelBase
	/// subtype makes the cast throw InvalidCastException.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		// Base filling runs first; whatever it leaves in the model's fields is what the reads
		// below pass along as their third argument.
		base.DoFillModel(mb, index);
		PlayerPetModel itm = (PlayerPetModel)mb;
		// Every read passes the row, the cached column position and the field's current value,
		// which sits in the same position the typed getters below use for their default. The
		// result is stored back into that same field.
		itm.petType = GetIntEntryItemByIndex(index, m_pet_type_Idx, itm.petType);
		itm.petShowType = GetIntEntryItemByIndex(index, m_pet_showtype_Idx, itm.petShowType);
		// Boolean columns go through the generic GetEntryItemByIndex<bool> rather than a dedicated
		// reader.
		itm.isMutate = GetEntryItemByIndex<bool>(index, m_is_mutable_Idx, itm.isMutate);
		// String columns use GetStringEntryItemByIndex<string>; list-like values such as aptitudes
		// are kept here as raw strings and are not split.
		itm.aptitudeListStr = GetStringEntryItemByIndex<string>(index, m_aptitude_list_Idx, itm.aptitudeListStr);
		itm.fixedSkillId = GetIntEntryItemByIndex(index, m_fixed_skill_Idx, itm.fixedSkillId);
		itm.bornSkillId = GetIntEntryItemByIndex(index, m_born_skill_Idx, itm.bornSkillId);
		itm.skillLockRequireStr = GetStringEntryItemByIndex<string>(index, m_skill_lock_require_Idx, itm.skillLockRequireStr);
		itm.washConsumeStr = GetStringEntryItemByIndex<string>(index, m_wash_consume_Idx, itm.washConsumeStr);
		// The develop_consume column fills develophConsumeStr, the model's field name as it
		// stands.
		itm.develophConsumeStr = GetStringEntryItemByIndex<string>(index, m_develop_consume_Idx, itm.develophConsumeStr);
		itm.isCanDestroy = GetEntryItemByIndex<bool>(index, m_is_can_destroy_Idx, itm.isCanDestroy);
		itm.objectId = GetIntEntryItemByIndex(index, m_object_id_Idx, itm.objectId);
		itm.destroyConsumeStr = GetStringEntryItemByIndex<string>(index, m_destroy_consume_Idx, itm.destroyConsumeStr);
		itm.type = GetIntEntryItemByIndex(index, m_type_Idx, itm.type);
		itm.subType = GetIntEntryItemByIndex(index, m_sub_type_Idx, itm.subType);
		itm.use_level = GetIntEntryItemByIndex(index, m_use_level_Idx, itm.use_level);
		itm.mode_args = GetStringEntryItemByIndex<string>(index, m_mode_args_Idx, itm.mode_args);
		itm.dynamic_descId = GetIntEntryItemByIndex(index, m_dynamic_descId_Idx, itm.dynamic_descId);
		itm.compose_type = GetIntEntryItemByIndex(index, m_compose_type_Idx, itm.compose_type);
		itm.subTypeTextId = GetIntEntryItemByIndex(index, m_sub_type_text_id_Idx, itm.subTypeTextId);
		itm.quality = GetIntEntryItemByIndex(index, m_quality_Idx, itm.quality);
		itm.careerMask = GetIntEntryItemByIndex(index, m_career_mask_Idx, itm.careerMask);
		itm.useType = GetIntEntryItemByIndex(index, m_use_type_Idx, itm.useType);
		// The stack column fills maxCount.
		itm.maxCount = GetIntEntryItemByIndex(index, m_stack_Idx, itm.maxCount);
		itm.pickSkill = GetIntEntryItemByIndex(index, m_pick_skill_Idx, itm.pickSkill);
		itm.dropPrefabName = GetStringEntryItemByIndex<string>(index, m_drop_prefab_Idx, itm.dropPrefabName);
		itm.giftArgs = GetStringEntryItemByIndex<string>(index, m_gift_args_Idx, itm.giftArgs);
		itm.preConvertStr = GetStringEntryItemByIndex<string>(index, m_pre_convert_Idx, itm.preConvertStr);
		itm.preCmds = GetStringEntryItemByIndex<string>(index, m_pre_cmds_Idx, itm.preCmds);
		itm.afterCmds = GetStringEntryItemByIndex<string>(index, m_after_cmds_Idx, itm.afterCmds);
		itm.tipsCmds = GetStringEntryItemByIndex<string>(index, m_tips_cmds_Idx, itm.tipsCmds);
		itm.noCloseTips = GetEntryItemByIndex<bool>(index, m_no_close_tips_Idx, itm.noCloseTips);
		itm.useSpaceNum = GetIntEntryItemByIndex(index, m_use_space_num_Idx, itm.useSpaceNum);
		itm.isMute = GetEntryItemByIndex<bool>(index, m_mute_Idx, itm.isMute);
		itm.checkCondStr = GetStringEntryItemByIndex<string>(index, m_check_cond_str_Idx, itm.checkCondStr);
		itm.canRelUse = GetEntryItemByIndex<bool>(index, m_can_rel_use_Idx, itm.canRelUse);
		itm.menuBlackMask = GetIntEntryItemByIndex(index, m_menu_black_mask_Idx, itm.menuBlackMask);
		itm.useItemClassify = GetIntEntryItemByIndex(index, m_use_item_classify_Idx, itm.useItemClassify);
		itm.banUseType = GetIntEntryItemByIndex(index, m_ban_use_type_Idx, itm.banUseType);
		itm.useCountListStr = GetStringEntryItemByIndex<string>(index, m_use_count_list_Idx, itm.useCountListStr);
		// The id column fills cfgId, and name and desc are read as integers into nameId and
		// descId. The text lookups at the end of this method depend on these values.
		itm.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, itm.cfgId);
		itm.nameId = GetIntEntryItemByIndex(index, m_name_Idx, itm.nameId);
		itm.descId = GetIntEntryItemByIndex(index, m_desc_Idx, itm.descId);
		itm.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, itm.icon);
		itm.classify = GetIntEntryItemByIndex(index, m_classify_Idx, itm.classify);
		itm.level = GetIntEntryItemByIndex(index, m_level_Idx, itm.level);
		// sort_weight is the only column read as a 64-bit value, through GetInt64EntryItemByIndex;
		// this matches the long returned by the sort-weight getters.
		itm.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, itm.sortWeight);
		itm.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, itm.gotoId);
		// These three lookups must stay after the reads of sub_type_text_id, name and desc; moved
		// earlier, they would resolve whatever ids the model held before this row was read. For
		// example, a row whose name cell holds 1001 sets nameId to 1001 above, and only then does
		// GetTextModel(1001) fill nameText.
		itm.subTypeText = TextService.GetTextModel(itm.subTypeTextId);
		itm.nameText = TextService.GetTextModel(itm.nameId);
		itm.descText = TextService.GetTextModel(itm.descId);
	}
	
	/// <summary>
	/// Each column has a pair of getters: the ById form passes a config id to GetEntryItem, and the
	/// ByIndex form passes a row position to GetEntryItemByIndex. Both name the column by its
	/// header string rather than the cached m_*_Idx position, and both forward def to the base
	/// lookup.
	/// </summary>
	public int GetpetTypeById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_pet_type, def);
	}
	
	/// <summary>
	/// Reads the same column as GetpetTypeById, but idx is a row position, not a config id.
	/// </summary>
	public int GetpetTypeByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_pet_type, def);
	}
	public int GetpetShowTypeById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_pet_showtype, def);
	}
	
	public int GetpetShowTypeByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_pet_showtype, def);
	}
	/// <summary>
	/// Boolean getters use false as the default value of def.
	/// </summary>
	public bool GetisMutateById(int id, bool def=false)
	{
		return GetEntryItem<bool>(id, c_is_mutable, def);
	}
	
	public bool GetisMutateByIndex(int idx, bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_is_mutable, def);
	}
	/// <summary>
	/// String getters use null as the default value of def, so a caller that omits it passes null
	/// to the base lookup.
	/// </summary>
	public string GetaptitudeListStrById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_aptitude_list, def);
	}
	
	public string GetaptitudeListStrByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_aptitude_list, def);
	}
	public int GetfixedSkillIdById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_fixed_skill, def);
	}
	
	public int GetfixedSkillIdByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_fixed_skill, def);
	}
	public int GetbornSkillIdById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_born_skill, def);
	}
	
	public int GetbornSkillIdByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_born_skill, def);
	}
	public string GetskillLockRequireStrById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_skill_lock_require, def);
	}
	
	public string GetskillLockRequireStrByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_skill_lock_require, def);
	}
	public string GetwashConsumeStrById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_wash_consume, def);
	}
	
	public string GetwashConsumeStrByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_wash_consume, def);
	}
	/// <summary>
	/// Named after the model field develophConsumeStr, but reads the develop_consume column.
	/// </summary>
	public string GetdevelophConsumeStrById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_develop_consume, def);
	}
	
	public string GetdevelophConsumeStrByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_develop_consume, def);
	}
	public bool GetisCanDestroyById(int id, bool def=false)
	{
		return GetEntryItem<bool>(id, c_is_can_destroy, def);
	}
	
	public bool GetisCanDestroyByIndex(int idx, bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_is_can_destroy, def);
	}
	public int GetobjectIdById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_object_id, def);
	}
	
	public int GetobjectIdByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_object_id, def);
	}
	public string GetdestroyConsumeStrById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_destroy_consume, def);
	}
	
	public string GetdestroyConsumeStrByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_destroy_consume, def);
	}
	/// <summary>
	/// The type and sub_type columns are read as plain ints, separately from pet_type and
	/// pet_showtype above.
	/// </summary>
	public int GettypeById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_type, def);
	}
	
	public int GettypeByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_type, def);
	}
	public int GetsubTypeById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_sub_type, def);
	}
	
	public int GetsubTypeByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_sub_type, def);
	}
	public int Getuse_levelById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_use_level, def);
	}
	
	public int Getuse_levelByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_use_level, def);
	}
	public string Getmode_argsById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_mode_args, def);
	}
	
	public string Getmode_argsByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_mode_args, def);
	}
	public int Getdynamic_descIdById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_dynamic_descId, def);
	}
	
	public int Getdynamic_descIdByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_dynamic_descId, def);
	}
	public int Getcompose_typeById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_compose_type, def);
	}
	
	public int Getcompose_typeByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_compose_type, def);
	}
	/// <summary>
	/// Returns the raw text id; the resolved subTypeText exists only on a model filled by
	/// DoFillModel.
	/// </summary>
	public int GetsubTypeTextIdById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_sub_type_text_id, def);
	}
	
	public int GetsubTypeTextIdByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_sub_type_text_id, def);
	}
	public int GetqualityById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_quality, def);
	}
	
	public int GetqualityByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_quality, def);
	}
	public int GetcareerMaskById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_career_mask, def);
	}
	
	public int GetcareerMaskByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_career_mask, def);
	}
	public int GetuseTypeById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_use_type, def);
	}
	
	public int GetuseTypeByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_use_type, def);
	}
	/// <summary>
	/// Reads the stack column; the name follows the model field maxCount that this column fills.
	/// </summary>
	public int GetmaxCountById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_stack, def);
	}
	
	public int GetmaxCountByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_stack, def);
	}
	public int GetpickSkillById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_pick_skill, def);
	}
	
	public int GetpickSkillByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_pick_skill, def);
	}
	/// <summary>
	/// Reads the drop_prefab column, which DoFillModel stores in dropPrefabName.
	/// </summary>
	public string GetdropPrefabNameById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_drop_prefab, def);
	}
	
	public string GetdropPrefabNameByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_drop_prefab, def);
	}
	public string GetgiftArgsById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_gift_args, def);
	}
	
	public string GetgiftArgsByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_gift_args, def);
	}
	public string GetpreConvertStrById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_pre_convert, def);
	}
	
	public string GetpreConvertStrByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_pre_convert, def);
	}
	public string GetpreCmdsById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_pre_cmds, def);
	}
	
	public string GetpreCmdsByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_pre_cmds, def);
	}
	public string GetafterCmdsById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_after_cmds, def);
	}
	
	public string GetafterCmdsByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_after_cmds, def);
	}
	public string GettipsCmdsById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_tips_cmds, def);
	}
	
	public string GettipsCmdsByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_tips_cmds, def);
	}
	public bool GetnoCloseTipsById(int id, bool def=false)
	{
		return GetEntryItem<bool>(id, c_no_close_tips, def);
	}
	
	public bool GetnoCloseTipsByIndex(int idx, bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_no_close_tips, def);
	}
	public int GetuseSpaceNumById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_use_space_num, def);
	}
	
	public int GetuseSpaceNumByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_use_space_num, def);
	}
	public bool GetisMuteById(int id, bool def=false)
	{
		return GetEntryItem<bool>(id, c_mute, def);
	}
	
	public bool GetisMuteByIndex(int idx, bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_mute, def);
	}
	public string GetcheckCondStrById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_check_cond_str, def);
	}
	
	public string GetcheckCondStrByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_check_cond_str, def);
	}
	public bool GetcanRelUseById(int id, bool def=false)
	{
		return GetEntryItem<bool>(id, c_can_rel_use, def);
	}
	
	public bool GetcanRelUseByIndex(int idx, bool def=false)
	{
		return GetEntryItemByIndex<bool>(idx, c_can_rel_use, def);
	}
	/// <summary>
	/// The mask columns are returned as plain ints; the getters do not interpret their bits.
	/// </summary>
	public int GetmenuBlackMaskById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_menu_black_mask, def);
	}
	
	public int GetmenuBlackMaskByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_menu_black_mask, def);
	}
	public int GetuseItemClassifyById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_use_item_classify, def);
	}
	
	public int GetuseItemClassifyByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_use_item_classify, def);
	}
	public int GetbanUseTypeById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_ban_use_type, def);
	}
	
	public int GetbanUseTypeByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_ban_use_type, def);
	}
	public string GetuseCountListStrById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_use_count_list, def);
	}
	
	public string GetuseCountListStrByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_use_count_list, def);
	}
	/// <summary>
	/// GetcfgIdById takes a config id to find the row, then reads that row's id column.
	/// </summary>
	public int GetcfgIdById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	
	public int GetcfgIdByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}
	/// <summary>
	/// The nameId and descId getters return integer text ids; the resolved text models exist only
	/// on filled PlayerPetModel objects.
	/// </summary>
	public int GetnameIdById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_name, def);
	}
	
	public int GetnameIdByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_name, def);
	}
	public int GetdescIdById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_desc, def);
	}
	
	public int GetdescIdByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_desc, def);
	}
	public string GeticonById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_icon, def);
	}
	
	public string GeticonByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}
	public int GetclassifyById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_classify, def);
	}
	
	public int GetclassifyByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}
	public int GetlevelById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_level, def);
	}
	
	public int GetlevelByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}
	/// <summary>
	/// These are the only long getters, with 0L as the default, matching the 64-bit read of
	/// sort_weight in DoFillModel.
	/// </summary>
	public long GetsortWeightById(int id, long def=0L)
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}
	
	public long GetsortWeightByIndex(int idx, long def=0L)
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}
	/// <summary>
	/// This is the last column pair; gotoId is read as an int, by config id here and by row
	/// position below.
	/// </summary>
	public int GetgotoIdById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_gotoId, def);
	}
	
	public int GetgotoIdByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}
	
}
