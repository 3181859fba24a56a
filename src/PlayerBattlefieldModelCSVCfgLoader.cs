/// <summary>
/// Loads rows of a CSV sheet into PlayerBattlefieldModel objects. Nine columns specific to this
/// sheet sit alongside the eight shared by the other battlefield loaders. DoInit records each
/// header's column position in an _Idx field. DoFillModel then reads one row through those
/// positions and afterwards resolves name and description text models from the ids it has read. It
/// fills two pairs of text fields from the same two ids. Accessor pairs read single cells by header
/// name, by row id or by row position.
/// </summary>
public class PlayerBattlefieldModelCSVCfgLoader : CSVModelCfgLoader
{

	/// <summary>
	/// Header names as written in the sheet. DoInit resolves each one to a column, and the
	/// accessors use the same constants directly, so a renamed header must be changed here for both
	/// paths. The first nine are specific to this sheet; the last eight match the other battlefield
	/// loaders.
	/// </summary>
	public const string c_battle_type = "battle_type";
	public const string c_rule = "rule";
	public const string c_rule_desc = "rule_desc";
	public const string c_award_name = "award_name";
	public const string c_award_desc = "award_desc";
	public const string c_enter_icon = "enter_icon";
	public const string c_thumbnail = "thumbnail";
	public const string c_open_level = "open_level";
	public const string c_name_sprite = "name_sprite";
	/// <summary>
	/// The id header fills cfgId, and its accessors are GetcfgIdById and GetcfgIdByIndex.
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
	/// Column positions, each -1 until DoInit assigns it.
	/// </summary>
	public int m_battle_type_Idx = -1;
	public int m_rule_Idx = -1;
	public int m_rule_desc_Idx = -1;
	public int m_award_name_Idx = -1;
	public int m_award_desc_Idx = -1;
	public int m_enter_icon_Idx = -1;
	public int m_thumbnail_Idx = -1;
	public int m_open_level_Idx = -1;
	public int m_name_sprite_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	public int m_sort_weight_Idx = -1;
	public int m_gotoId_Idx = -1;


	/// <summary>
	/// Runs the base initialisation before reading sheet, then looks up all seventeen headers once
	/// so that rows can be read by position.
	/// </summary>
	protected override void DoInit()
	{
		base.DoInit();
		m_battle_type_Idx = sheet.GetHeaderIndex(c_battle_type);
		m_rule_Idx = sheet.GetHeaderIndex(c_rule);
		m_rule_desc_Idx = sheet.GetHeaderIndex(c_rule_desc);
		m_award_name_Idx = sheet.GetHeaderIndex(c_award_name);
		m_award_desc_Idx = sheet.GetHeaderIndex(c_award_desc);
		m_enter_icon_Idx = sheet.GetHeaderIndex(c_enter_icon);
		m_thumbnail_Idx = sheet.GetHeaderIndex(c_thumbnail);
		m_open_level_Idx = sheet.GetHeaderIndex(c_open_level);
		m_name_sprite_Idx = sheet.GetHeaderIndex(c_name_sprite);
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
	/// mb must be a PlayerBattlefieldModel, or the cast throws InvalidCastException. Each read
	/// passes the model's current field value as its last argument, in the same slot the accessors
	/// use for def.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		PlayerBattlefieldModel m = (PlayerBattlefieldModel)mb;
		m.battleType = GetIntEntryItemByIndex(index, m_battle_type_Idx, m.battleType);
		// Columns such as rule, rule_desc, award_name and award_desc are read as int ids into
		// fields suffixed Id. No text is resolved for them in this method.
		m.ruleId = GetIntEntryItemByIndex(index, m_rule_Idx, m.ruleId);
		m.ruleDescId = GetIntEntryItemByIndex(index, m_rule_desc_Idx, m.ruleDescId);
		m.awardNameId = GetIntEntryItemByIndex(index, m_award_name_Idx, m.awardNameId);
		m.awardDescId = GetIntEntryItemByIndex(index, m_award_desc_Idx, m.awardDescId);
		// enter_icon, thumbnail, name_sprite and icon are the columns read as strings. The others
		// are read as int, except sort_weight.
		m.enterIcon = GetStringEntryItemByIndex(index, m_enter_icon_Idx, m.enterIcon); 
		m.thumbnail = GetStringEntryItemByIndex(index, m_thumbnail_Idx, m.thumbnail); 
		m.openLevel = GetIntEntryItemByIndex(index, m_open_level_Idx, m.openLevel);
		m.nameSprite = GetStringEntryItemByIndex(index, m_name_sprite_Idx, m.nameSprite); 
		m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
		m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
		m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
		m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon); 
		m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
		m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
		// Read with the Int64 reader because sortWeight is a long.
		m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight);
		m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId);
		// Text resolution must follow the id reads because it uses this row's nameId and descId.
		// nameTxt and nameText are filled from the same nameId, each by its own GetTextModel call.
		// descTxt and descText are filled the same way from descId.
		m.nameTxt = TextService.GetTextModel(m.nameId);
		m.descTxt = TextService.GetTextModel(m.descId);
		m.nameText = TextService.GetTextModel(m.nameId);
		m.descText = TextService.GetTextModel(m.descId);

	}

	/// <summary>
	/// Each accessor pair reads one column by header constant: ById takes a row id, ByIndex a row
	/// position, and both forward def. None of them uses the cached _Idx fields.
	/// </summary>
	public int GetbattleTypeById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_battle_type, def);
	}

	public int GetbattleTypeByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_battle_type, def);
	}

	public int GetruleIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_rule, def);
	}

	public int GetruleIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_rule, def);
	}

	public int GetruleDescIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_rule_desc, def);
	}

	public int GetruleDescIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_rule_desc, def);
	}

	public int GetawardNameIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_award_name, def);
	}

	public int GetawardNameIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_award_name, def);
	}

	public int GetawardDescIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_award_desc, def);
	}

	public int GetawardDescIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_award_desc, def);
	}

	/// <summary>
	/// String accessors like this one default def to null.
	/// </summary>
	public string GetenterIconById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_enter_icon, def);
	}

	public string GetenterIconByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_enter_icon, def);
	}

	public string GetthumbnailById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_thumbnail, def);
	}

	public string GetthumbnailByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_thumbnail, def);
	}

	public int GetopenLevelById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_open_level, def);
	}

	public int GetopenLevelByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_open_level, def);
	}

	public string GetnameSpriteById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_name_sprite, def);
	}

	public string GetnameSpriteByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_name_sprite, def);
	}

	/// <summary>
	/// Reads the id column, which DoFillModel stores in cfgId.
	/// </summary>
	public int GetcfgIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}

	public int GetnameIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_name, def);
	}

	public int GetnameIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_name, def);
	}

	public int GetdescIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_desc, def);
	}

	public int GetdescIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_desc, def);
	}

	public string GeticonById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}

	public int GetclassifyById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}

	public int GetlevelById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_level, def);
	}

	public int GetlevelByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_level, def);
	}

	/// <summary>
	/// Returns long, with 0L as the default def, matching the 64-bit read of sort_weight.
	/// </summary>
	public long GetsortWeightById(int id, long def = default(long))
	{
		return GetEntryItem<long>(id, c_sort_weight, def);
	}

	public long GetsortWeightByIndex(int idx, long def = default(long))
	{
		return GetEntryItemByIndex<long>(idx, c_sort_weight, def);
	}

	public int GetgotoIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_gotoId, def);
	}

	public int GetgotoIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_gotoId, def);
	}
}
