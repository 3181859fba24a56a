/*
 * Maps rows of a CSV sheet onto PlayerGangBuildModel objects, which derive from ModelBase and are
 * loaded through CSVModelCfgLoader rather than the Lite loader base. DoInit caches the column
 * position of each of the eight headers. DoFillModel reads one row through those positions, then
 * resolves the name and desc text ids into text models. The accessor pairs read a single column by
 * row id or by row position, using the header name directly.
 */
using UnityEngine;
using System;
public class PlayerGangBuildModelCSVCfgLoader : CSVModelCfgLoader
{
	#region header define
	public const string c_id = "id" ; 
	public const string c_name = "name" ; 
	public const string c_desc = "desc" ; 
	public const string c_icon = "icon" ; 
	public const string c_classify = "classify" ; 
	public const string c_level = "level" ; 
	public const string c_sort_weight = "sort_weight" ; 
	public const string c_gotoId = "gotoId" ; 
	#endregion
	#region heade index define

	/// <summary>
	/// Each field stays -1 until DoInit sets it; DoFillModel reads these positions, so the fill
	/// depends on DoInit having run.
	/// </summary>
	public int m_id_Idx = -1 ; 
	public int m_name_Idx = -1 ; 
	public int m_desc_Idx = -1 ; 
	public int m_icon_Idx = -1 ; 
	public int m_classify_Idx = -1 ; 
	public int m_level_Idx = -1 ; 
	public int m_sort_weight_Idx = -1 ; 
	public int m_gotoId_Idx = -1 ; 
	#endregion

	#region implements
	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id) ; 
		m_name_Idx = sheet.GetHeaderIndex(c_name) ; 
		m_desc_Idx = sheet.GetHeaderIndex(c_desc) ; 
		m_icon_Idx = sheet.GetHeaderIndex(c_icon) ; 
		m_classify_Idx = sheet.GetHeaderIndex(c_classify) ; 
		m_level_Idx = sheet.GetHeaderIndex(c_level) ; 
		m_sort_weight_Idx = sheet.GetHeaderIndex(c_sort_weight) ; 
		m_gotoId_Idx = sheet.GetHeaderIndex(c_gotoId) ; 
	}

	/// <summary>
	/// The cast below needs mb to be a PlayerGangBuildModel; with any other type, m is null and the
	/// first assignment throws.
	/// </summary>
	protected override void DoFillModel(ModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		var m = mb as PlayerGangBuildModel;
		m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId );
		m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId );
		m.descId = GetIntEntryItemByIndex(index, m_desc_Idx, m.descId );
		m.icon = this.GetStringEntryItemByIndex<System.String>(index, m_icon_Idx, m.icon ) ; 
		m.classify = GetIntEntryItemByIndex(index, m_classify_Idx, m.classify );
		m.level = GetIntEntryItemByIndex(index, m_level_Idx, m.level );
		// sort_weight is the only 64-bit column here: it is read through GetInt64EntryItemByIndex,
		// and its accessors return Int64 with a 0L default.
		m.sortWeight = GetInt64EntryItemByIndex(index, m_sort_weight_Idx, m.sortWeight );
		m.gotoId = GetIntEntryItemByIndex(index, m_gotoId_Idx, m.gotoId );
		
		// Placed after nameId and descId are filled, so the text models match the current row.
		m.nameText = TextService.GetTextModel(m.nameId);
		m.descText = TextService.GetTextModel(m.descId);
	}
	#endregion

	#region cfg api
	/// <summary>
	/// Reads by row id and header name, independent of the cached positions.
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


	/// <summary>
	/// String column accessors default to null; the numeric ones default to 0.
	/// </summary>
	public System.String GeticonById(System.Int32 id, System.String def = null)
	{
		return this.GetEntryItem<System.String>(id, c_icon, def);
	}
	public System.String GeticonByIndex(int idx, System.String def = null)
	{
		return this.GetEntryItemByIndex<System.String>(idx, c_icon, def);
	}


	public System.Int32 GetclassifyById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_classify, def);
	}
	public System.Int32 GetclassifyByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_classify, def);
	}


	public System.Int32 GetlevelById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_level, def);
	}
	public System.Int32 GetlevelByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_level, def);
	}


	public System.Int64 GetsortWeightById(System.Int32 id, System.Int64 def = 0L)
	{
		return this.GetEntryItem<System.Int64>(id, c_sort_weight, def);
	}
	public System.Int64 GetsortWeightByIndex(int idx, System.Int64 def = 0L)
	{
		return this.GetEntryItemByIndex<System.Int64>(idx, c_sort_weight, def);
	}


	/// <summary>
	/// gotoId is read as Int32, like every other column here except sort_weight.
	/// </summary>
	public System.Int32 GetgotoIdById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_gotoId, def);
	}
	public System.Int32 GetgotoIdByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_gotoId, def);
	}


	#endregion
}
