#if true

/*------------------------冒险---------------------------
日期：5/14/2018
-------------------------------------------------------------*/
using UnityEngine;
using UnityEngine.Networking;

public class GoblinBoxUnlockModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_unlock_cell = "unlock_cell"; //开启的网格数
	public const string c_unlock_comsume_list = "unlock_comsume_list"; //解锁消耗
	public const string c_id = "id"; //id
	public const string c_name = "name"; //名称
	public const string c_desc = "desc"; //描述
	public const string c_icon = "icon"; //图标
	public const string c_classify = "classify"; //种族分类
	public const string c_level = "level"; //物种等级
	public int m_unlock_cell_Idx = -1;
	public int m_unlock_comsume_list_Idx = -1;
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_desc_Idx = -1;
	public int m_icon_Idx = -1;
	public int m_classify_Idx = -1;
	public int m_level_Idx = -1;

	protected override void DoInit ()
	{
		base.DoInit ();

		m_unlock_cell_Idx = sheet.GetHeaderIndex( c_unlock_cell );
		m_unlock_comsume_list_Idx = sheet.GetHeaderIndex( c_unlock_comsume_list );
		m_id_Idx = sheet.GetHeaderIndex( c_id );
		m_name_Idx = sheet.GetHeaderIndex( c_name );
		m_desc_Idx = sheet.GetHeaderIndex( c_desc );
		m_icon_Idx = sheet.GetHeaderIndex( c_icon );
		m_classify_Idx = sheet.GetHeaderIndex( c_classify );
		m_level_Idx = sheet.GetHeaderIndex( c_level );
	}

	protected override void DoFillModel ( LiteModelBase mb, int index )
	{
		base.DoFillModel( mb, index );

		GoblinBoxUnlockModel lead = (GoblinBoxUnlockModel)mb;

		lead.unlockCell = GetIntEntryItemByIndex( index, m_unlock_cell_Idx, lead.unlockCell );
		lead.unlockComsume = GetStringEntryItemByIndex<string>( index, m_unlock_comsume_list_Idx, lead.unlockComsume );
		lead.cfgId = GetIntEntryItemByIndex( index, m_id_Idx, lead.cfgId );
		lead.nameId = GetIntEntryItemByIndex( index, m_name_Idx, lead.nameId );
		lead.descId = GetIntEntryItemByIndex( index, m_desc_Idx, lead.descId );
		lead.icon = GetStringEntryItemByIndex<string>( index, m_icon_Idx, lead.icon );
		lead.classify = GetIntEntryItemByIndex( index, m_classify_Idx, lead.classify );
		lead.level = GetIntEntryItemByIndex( index, m_level_Idx, lead.level );
		lead.nameText = TextService.GetTextModel( lead.nameId );
		lead.descText = TextService.GetTextModel( lead.descId );
	}
	#region common
	public int GetunlockCellById ( int id, int def = (int)0 )
	{
		return GetEntryItem<int>( id, c_unlock_cell, def );
	}

	public int GetunlockCellByIndex ( int idx, int def = (int)0 )
	{
		return GetEntryItemByIndex<int>( idx, c_unlock_cell, def );
	}

	public string GetunlockComsumeById ( int id, string def = null )
	{
		return GetEntryItem<string>( id, c_unlock_comsume_list, def );
	}

	public string GetunlockComsumeByIndex ( int idx, string def = null )
	{
		return GetEntryItemByIndex<string>( idx, c_unlock_comsume_list, def );
	}

	public int GetcfgIdById ( int id, int def = (int)0 )
	{
		return GetEntryItem<int>( id, c_id, def );
	}

	public int GetcfgIdByIndex ( int idx, int def = (int)0 )
	{
		return GetEntryItemByIndex<int>( idx, c_id, def );
	}

	public int GetnameIdById ( int id, int def = (int)0 )
	{
		return GetEntryItem<int>( id, c_name, def );
	}

	public int GetnameIdByIndex ( int idx, int def = (int)0 )
	{
		return GetEntryItemByIndex<int>( idx, c_name, def );
	}

	public int GetdescIdById ( int id, int def = (int)0 )
	{
		return GetEntryItem<int>( id, c_desc, def );
	}

	public int GetdescIdByIndex ( int idx, int def = (int)0 )
	{
		return GetEntryItemByIndex<int>( idx, c_desc, def );
	}

	public string GeticonById ( int id, string def = null )
	{
		return GetEntryItem<string>( id, c_icon, def );
	}

	public string GeticonByIndex ( int idx, string def = null )
	{
		return GetEntryItemByIndex<string>( idx, c_icon, def );
	}

	public int GetclassifyById ( int id, int def = (int)0 )
	{
		return GetEntryItem<int>( id, c_classify, def );
	}

	public int GetclassifyByIndex ( int idx, int def = (int)0 )
	{
		return GetEntryItemByIndex<int>( idx, c_classify, def );
	}

	public int GetlevelById ( int id, int def = (int)0 )
	{
		return GetEntryItem<int>( id, c_level, def );
	}

	public int GetlevelByIndex ( int idx, int def = (int)0 )
	{
		return GetEntryItemByIndex<int>( idx, c_level, def );
	}

	#endregion //end common

}
#endif
