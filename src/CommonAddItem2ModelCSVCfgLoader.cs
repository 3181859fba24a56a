/*
 * Turns rows of an item-selection sheet into CommonAddItem2Model objects. Each model holds ids for
 * the button and result texts, a shop purchase id, name and description text ids, an icon string,
 * classify and level. DoFillModel reads each cell through the column positions that DoInit finds
 * by header name, so DoInit has to run first. After copying the row, DoFillModel resolves the name
 * and description ids to text models. Every column also has a ById and a ByIndex reader keyed by
 * its header string.
 */
using UnityEngine;

/// <summary>
/// 任意选择模块(通用),包-背包内的物品道具
/// </summary>
public class CommonAddItem2ModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	/// <summary>
	/// These are the header names as they appear in the sheet. The accessors look cells up by these
	/// strings, so renaming a sheet column means changing its constant.
	/// </summary>
	public const string c_special_shop_buy_id = "special_shop_buy_id";
	public const string c_left_btnStrId = "left_btnStrId";
	public const string c_right_btnStrId = "right_btnStrId";
	public const string c_success_txt_id = "success_txt_id";
	public const string c_id = "id";
	public const string c_name = "name";
	public const string c_desc = "desc";
	public const string c_icon = "icon";
	public const string c_classify = "classify";
	public const string c_level = "level";
	/// <summary>
	/// Cached column positions, -1 until DoInit looks them up. They are set only in DoInit, so
	/// DoFillModel uses the header order as it was when DoInit ran.
	/// </summary>
	public int m_special_shop_buy_id_Idx = -1;
	public int m_left_btnStrId_Idx = -1;
	public int m_right_btnStrId_Idx = -1;
	public int m_success_txt_id_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;
	
	public CommonAddItem2ModelCSVCfgLoader():base()
	{
		
	}
	
	protected override void DoInit()
	{
		base.DoInit();
		
		m_special_shop_buy_id_Idx = sheet.GetHeaderIndex(c_special_shop_buy_id);
		m_left_btnStrId_Idx = sheet.GetHeaderIndex(c_left_btnStrId);
		m_right_btnStrId_Idx = sheet.GetHeaderIndex(c_right_btnStrId);
		m_success_txt_id_Idx = sheet.GetHeaderIndex(c_success_txt_id);
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_name_Idx = sheet.GetHeaderIndex(c_name);
		m_desc_Idx = sheet.GetHeaderIndex(c_desc);
		m_icon_Idx = sheet.GetHeaderIndex(c_icon);
		m_classify_Idx = sheet.GetHeaderIndex(c_classify);
		m_level_Idx = sheet.GetHeaderIndex(c_level);
	}
	
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		
		// The cast throws InvalidCastException for any other model type.
		CommonAddItem2Model m = (CommonAddItem2Model)mb;
		m.specialShopBuyId = GetIntEntryItemByIndex(index, m_special_shop_buy_id_Idx, m.specialShopBuyId);
		// left_btnStrId and right_btnStrId fill leftBtnTxtId and rightBtnTxtId, so search by both
		// names when tracing these values.
		m.leftBtnTxtId = GetIntEntryItemByIndex(index, m_left_btnStrId_Idx, m.leftBtnTxtId);
		m.rightBtnTxtId = GetIntEntryItemByIndex(index, m_right_btnStrId_Idx, m.rightBtnTxtId);
		m.successTxtId = GetIntEntryItemByIndex(index, m_success_txt_id_Idx, m.successTxtId);
		// The id column fills cfgId.
		m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId);
		m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
		m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId);
		// Icon is the only column of this row read as a string; the others are ints.
		m.icon = GetStringEntryItemByIndex<string>(index, m_icon_Idx, m.icon);
		m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify);
		m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level);
		// These text lookups must stay after the nameId and descId reads above, or they would
		// resolve the ids the model held before this row. For example, a row with name 1001 sets
		// nameId to 1001 first, so GetTextModel receives 1001.
		m.nameText = TextService.GetTextModel(m.nameId);
		m.descText = TextService.GetTextModel(m.descId);
		
	}
	
	/// <summary>
	/// Reads one cell by record id and header string rather than m_special_shop_buy_id_Idx, so it
	/// does not use DoInit's cached positions. Def is passed straight through.
	/// </summary>
	public int GetspecialShopBuyIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonAddItem2ModelCSVCfgLoader.c_special_shop_buy_id, def);
	}
	
	/// <summary>
	/// Same read, keyed by row index instead of record id.
	/// </summary>
	public int GetspecialShopBuyIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonAddItem2ModelCSVCfgLoader.c_special_shop_buy_id, def);
	}
	
	public int GetleftBtnTxtIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonAddItem2ModelCSVCfgLoader.c_left_btnStrId, def);
	}
	
	public int GetleftBtnTxtIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonAddItem2ModelCSVCfgLoader.c_left_btnStrId, def);
	}
	
	public int GetrightBtnTxtIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonAddItem2ModelCSVCfgLoader.c_right_btnStrId, def);
	}
	
	public int GetrightBtnTxtIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonAddItem2ModelCSVCfgLoader.c_right_btnStrId, def);
	}
	
	public int GetsuccessTxtIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonAddItem2ModelCSVCfgLoader.c_success_txt_id, def);
	}
	
	public int GetsuccessTxtIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonAddItem2ModelCSVCfgLoader.c_success_txt_id, def);
	}
	
	public int GetcfgIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonAddItem2ModelCSVCfgLoader.c_id, def);
	}
	
	public int GetcfgIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonAddItem2ModelCSVCfgLoader.c_id, def);
	}
	
	public int GetnameIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonAddItem2ModelCSVCfgLoader.c_name, def);
	}
	
	public int GetnameIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonAddItem2ModelCSVCfgLoader.c_name, def);
	}
	
	public int GetdescIdById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonAddItem2ModelCSVCfgLoader.c_desc, def);
	}
	
	public int GetdescIdByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonAddItem2ModelCSVCfgLoader.c_desc, def);
	}
	
	public string GeticonById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, CommonAddItem2ModelCSVCfgLoader.c_icon, def);
	}
	
	public string GeticonByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, CommonAddItem2ModelCSVCfgLoader.c_icon, def);
	}
	
	public int GetclassifyById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonAddItem2ModelCSVCfgLoader.c_classify, def);
	}
	
	public int GetclassifyByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonAddItem2ModelCSVCfgLoader.c_classify, def);
	}
	
	public int GetlevelById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, CommonAddItem2ModelCSVCfgLoader.c_level, def);
	}
	
	public int GetlevelByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, CommonAddItem2ModelCSVCfgLoader.c_level, def);
	}
}
