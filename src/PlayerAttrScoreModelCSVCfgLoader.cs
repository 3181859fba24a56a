/// <summary>
/// Maps rows of a CSV sheet onto PlayerAttrScoreModel objects and also offers typed reads of single
/// cells. DoInit resolves each header-name constant to a column position once and stores it in the
/// matching _Idx field. DoFillModel then uses those positions to copy one row's cells into a model.
/// Last, it turns the name, description and pet description ids into text models through
/// TextService. The Get...ById and Get...ByIndex accessors read cells by header name instead, so
/// they never touch the cached positions. Only DoInit assigns the _Idx fields, so it must run
/// before DoFillModel or every position is still -1.
/// </summary>
public class PlayerAttrScoreModelCSVCfgLoader : CSVLiteModelCfgLoader
{

	/// <summary>
	/// Header names exactly as they appear in the sheet. Each one is used twice: to find its column
	/// in DoInit and by the accessors below. Renaming one therefore changes which column both paths
	/// read. The double underscore in equip_change__mask is part of the header text, so a
	/// single-underscore spelling would name a different header.
	/// </summary>
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_recommend_career_mask = "recommend_career_mask";
	public const string c_classify = "classify";
	public const string c_score = "score";
	public const string c_sort = "sort";
	public const string c_equip_change__mask = "equip_change__mask";
	public const string c_pet_classify = "pet_classify";
	public const string c_pet_sort = "pet_sort";
	public const string c_icon = "icon";
	public const string c_fight_career_mask = "fight_career_mask";
	public const string c_fight_sort = "fight_sort";
	public const string c_pet_desc = "pet_desc";
	public const string c_show_classify = "show_classify";
	public const string c_mount_career_mask = "mount_career_mask";
	public const string c_value_txt = "value_txt";


	/// <summary>
	/// Column positions cached by DoInit, one per header constant. Each starts at -1 and keeps that
	/// value until DoInit assigns it.
	/// </summary>
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_recommend_career_mask_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_score_Idx = -1;
	public int m_sort_Idx = -1;
	public int m_equip_change__mask_Idx = -1;
	public int m_pet_classify_Idx = -1;
	public int m_pet_sort_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_fight_career_mask_Idx = -1;
	public int m_fight_sort_Idx = -1;
	public int m_pet_desc_Idx = -1;
	public int m_show_classify_Idx = -1;
	public int m_mount_career_mask_Idx = -1;
	public int m_value_txt_Idx = -1;


	/// <summary>
	/// Resolves every header once, so that filling rows can address cells by position rather than
	/// by name. The base initialisation runs first, and sheet is queried only after it. Each field
	/// takes whatever GetHeaderIndex returns for its name.
	/// </summary>
	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_recommend_career_mask_Idx = sheet.GetHeaderIndex(c_recommend_career_mask);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_score_Idx = sheet.GetHeaderIndex(c_score);
		m_sort_Idx = sheet.GetHeaderIndex(c_sort);
		m_equip_change__mask_Idx = sheet.GetHeaderIndex(c_equip_change__mask);
		m_pet_classify_Idx = sheet.GetHeaderIndex(c_pet_classify);
		m_pet_sort_Idx = sheet.GetHeaderIndex(c_pet_sort);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_fight_career_mask_Idx = sheet.GetHeaderIndex(c_fight_career_mask);
		m_fight_sort_Idx = sheet.GetHeaderIndex(c_fight_sort);
		m_pet_desc_Idx = sheet.GetHeaderIndex(c_pet_desc);
		m_show_classify_Idx = sheet.GetHeaderIndex(c_show_classify);
		m_mount_career_mask_Idx = sheet.GetHeaderIndex(c_mount_career_mask);
		m_value_txt_Idx = sheet.GetHeaderIndex(c_value_txt);
	}

	/// <summary>
	/// Copies row index into mb. mb must be a PlayerAttrScoreModel, or the cast throws
	/// InvalidCastException before any field is written. Each read passes the field's current value
	/// as its last argument, in the same place the accessors pass their def fallback.
	/// </summary>
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		PlayerAttrScoreModel m = (PlayerAttrScoreModel)mb;
		m.id = GetIntEntryItemByIndex(index, m_id_Idx, m.id);
		m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
		m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
		// The recommend_career_mask column lands in careerMask, not in a field named after the
		// header. GetcareerMaskById and GetcareerMaskByIndex read the same column.
		m.careerMask = GetIntEntryItemByIndex(index, m_recommend_career_mask_Idx, m.careerMask);
		m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
		m.score = GetIntEntryItemByIndex(index, m_score_Idx, m.score);
		m.sort = GetIntEntryItemByIndex(index, m_sort_Idx, m.sort);
		m.equipChangeMask = GetIntEntryItemByIndex(index, m_equip_change__mask_Idx, m.equipChangeMask);
		m.petClassify = GetIntEntryItemByIndex(index, m_pet_classify_Idx, m.petClassify);
		m.petSort = GetIntEntryItemByIndex(index, m_pet_sort_Idx, m.petSort);
		// icon is the only column in this loader read as a string. Every other column, value_txt
		// included, is read as an int.
		m.icon = GetStringEntryItemByIndex(index, m_icon_Idx, m.icon); 
		m.fightCareerMask = GetIntEntryItemByIndex(index, m_fight_career_mask_Idx, m.fightCareerMask);
		m.fightSort = GetIntEntryItemByIndex(index, m_fight_sort_Idx, m.fightSort);
		m.petDescId = GetIntEntryItemByIndex(index, m_pet_desc_Idx, m.petDescId);
		m.showClassify = GetIntEntryItemByIndex(index, m_show_classify_Idx, m.showClassify);
		m.mountCareerMask = GetIntEntryItemByIndex(index, m_mount_career_mask_Idx, m.mountCareerMask);
		m.valueTxt = GetIntEntryItemByIndex(index, m_value_txt_Idx, m.valueTxt);
		// These three lookups must stay after the id reads above because they use nameId, descId
		// and petDescId. Moved earlier, they would resolve text for whatever ids the model held
		// before this row was read.
		m.nameText = TextService.GetTextModel(m.nameId);
		m.descText = TextService.GetTextModel(m.descId);
		m.petDescText = TextService.GetTextModel(m.petDescId);

	}

	/// <summary>
	/// Each accessor pair reads one column by its header constant. The ById form takes a row id and
	/// calls GetEntryItem; the ByIndex form takes a row position and calls GetEntryItemByIndex.
	/// Both forward def unchanged. Because they pass the name and not an _Idx field, they work
	/// whether or not DoInit has cached positions.
	/// </summary>
	public int GetidById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_id, def);
	}

	public int GetidByIndex(int idx, int def = default(int))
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

	/// <summary>
	/// Named after the careerMask field, but it reads the recommend_career_mask column.
	/// </summary>
	public int GetcareerMaskById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_recommend_career_mask, def);
	}

	public int GetcareerMaskByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_recommend_career_mask, def);
	}

	public int GetclassifyById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_classify, def);
	}

	public int GetclassifyByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_classify, def);
	}

	public int GetscoreById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_score, def);
	}

	public int GetscoreByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_score, def);
	}

	public int GetsortById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_sort, def);
	}

	public int GetsortByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_sort, def);
	}

	/// <summary>
	/// Reads the equip_change__mask header with its double underscore intact.
	/// </summary>
	public int GetequipChangeMaskById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_equip_change__mask, def);
	}

	public int GetequipChangeMaskByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_equip_change__mask, def);
	}

	public int GetpetClassifyById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_pet_classify, def);
	}

	public int GetpetClassifyByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_pet_classify, def);
	}

	public int GetpetSortById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_pet_sort, def);
	}

	public int GetpetSortByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_pet_sort, def);
	}

	/// <summary>
	/// Typed string, so def defaults to null rather than 0.
	/// </summary>
	public string GeticonById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_icon, def);
	}

	public string GeticonByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_icon, def);
	}

	public int GetfightCareerMaskById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_fight_career_mask, def);
	}

	public int GetfightCareerMaskByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_fight_career_mask, def);
	}

	public int GetfightSortById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_fight_sort, def);
	}

	public int GetfightSortByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_fight_sort, def);
	}

	public int GetpetDescIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_pet_desc, def);
	}

	public int GetpetDescIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_pet_desc, def);
	}

	public int GetshowClassifyById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_show_classify, def);
	}

	public int GetshowClassifyByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_show_classify, def);
	}

	public int GetmountCareerMaskById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_mount_career_mask, def);
	}

	public int GetmountCareerMaskByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_mount_career_mask, def);
	}

	/// <summary>
	/// value_txt is read as an int, matching the int valueTxt field that DoFillModel fills.
	/// </summary>
	public int GetvalueTxtById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_value_txt, def);
	}

	public int GetvalueTxtByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_value_txt, def);
	}
}
