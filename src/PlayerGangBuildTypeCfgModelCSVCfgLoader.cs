/*
 * Maps rows of a CSV sheet onto PlayerGangBuildTypeCfgModel objects through the Lite loader base.
 * DoInit caches the positions of seven headers. DoFillModel copies one row through them, reading
 * two columns as strings and the rest as Int32, then turns nameId and descId into text models. The
 * accessor pairs read one column by row id or by row position, using the header constant.
 */
using UnityEngine;
using System;
public class PlayerGangBuildTypeCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	#region header define
	public const string c_id = "id" ; 
	public const string c_name = "name" ; 
	public const string c_desc = "desc" ; 
	public const string c_icon = "icon" ; 
	public const string c_icon_banner = "icon_banner" ; 
	public const string c_max_level = "max_level" ; 
	public const string c_sort = "sort" ; 
	#endregion
	#region heade index define

	/// <summary>
	/// Each position starts at -1 and is filled by DoInit; DoFillModel must run after it.
	/// </summary>
	public int m_id_Idx = -1 ; 
	public int m_name_Idx = -1 ; 
	public int m_desc_Idx = -1 ; 
	public int m_icon_Idx = -1 ; 
	public int m_icon_banner_Idx = -1 ; 
	public int m_max_level_Idx = -1 ; 
	public int m_sort_Idx = -1 ; 
	#endregion

	#region implements
	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id) ; 
		m_name_Idx = sheet.GetHeaderIndex(c_name) ; 
		m_desc_Idx = sheet.GetHeaderIndex(c_desc) ; 
		m_icon_Idx = sheet.GetHeaderIndex(c_icon) ; 
		m_icon_banner_Idx = sheet.GetHeaderIndex(c_icon_banner) ; 
		m_max_level_Idx = sheet.GetHeaderIndex(c_max_level) ; 
		m_sort_Idx = sheet.GetHeaderIndex(c_sort) ; 
	}

	/// <summary>
	/// Requires mb to be a PlayerGangBuildTypeCfgModel, since otherwise the as cast gives null and
	/// the first assignment throws.
	/// </summary>
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		var m = mb as PlayerGangBuildTypeCfgModel;
		m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId );
		m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId );
		m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId );
		m.icon = this.GetStringEntryItemByIndex<System.String>(index, m_icon_Idx, m.icon ) ; 
		// icon_banner is a string column separate from icon and is read the same way.
		m.iconBanner = this.GetStringEntryItemByIndex<System.String>(index, m_icon_banner_Idx, m.iconBanner ) ; 
		m.maxLevel = GetIntEntryItemByIndex(index, m_max_level_Idx, m.maxLevel );
		m.sort = GetIntEntryItemByIndex(index, m_sort_Idx, m.sort );
		
		// Runs after the id fields are set, so it resolves this row's text ids and not stale
		// values.
		m.nameTxt = TextService.GetTextModel(m.nameId);
		m.descTxt = TextService.GetTextModel(m.descId);
	}
	#endregion

	#region cfg api
	/// <summary>
	/// Reads by row id and header name, without the _Idx cache.
	/// </summary>
	public System.Int32 GetcfgIdById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_id, def);
	}
	public System.Int32 GetcfgIdByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_id, def);
	}


	public System.Int32 GetnameIdById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_name, def);
	}
	public System.Int32 GetnameIdByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_name, def);
	}


	public System.Int32 GetdescIdById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_desc, def);
	}
	public System.Int32 GetdescIdByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_desc, def);
	}


	public System.String GeticonById(System.Int32 id, System.String def = null)
	{
		return this.GetEntryItem<System.String>(id, c_icon, def);
	}
	public System.String GeticonByIndex(int idx, System.String def = null)
	{
		return this.GetEntryItemByIndex<System.String>(idx, c_icon, def);
	}


	public System.String GeticonBannerById(System.Int32 id, System.String def = null)
	{
		return this.GetEntryItem<System.String>(id, c_icon_banner, def);
	}
	public System.String GeticonBannerByIndex(int idx, System.String def = null)
	{
		return this.GetEntryItemByIndex<System.String>(idx, c_icon_banner, def);
	}


	/// <summary>
	/// max_level and sort are plain Int32 columns; this loader does no range checks on them.
	/// </summary>
	public System.Int32 GetmaxLevelById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_max_level, def);
	}
	public System.Int32 GetmaxLevelByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_max_level, def);
	}


	public System.Int32 GetsortById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_sort, def);
	}
	public System.Int32 GetsortByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_sort, def);
	}


	#endregion
}
