/*
 * Maps rows of a three-column CSV sheet onto PlayerGangEventCfgModel objects through the Lite
 * loader base. DoInit caches the header positions, and DoFillModel reads id, event_type and
 * event_desc through them. It then resolves the description id into a text model. The accessor
 * pairs read one column by row id or row position.
 */
using UnityEngine;
using System;
public class PlayerGangEventCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	#region header define
	public const string c_id = "id" ; 
	public const string c_event_type = "event_type" ; 
	public const string c_event_desc = "event_desc" ; 
	#endregion
	#region heade index define

	public int m_id_Idx = -1 ; 
	public int m_event_type_Idx = -1 ; 
	public int m_event_desc_Idx = -1 ; 
	#endregion

	#region implements
	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id) ; 
		m_event_type_Idx = sheet.GetHeaderIndex(c_event_type) ; 
		m_event_desc_Idx = sheet.GetHeaderIndex(c_event_desc) ; 
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// mb must be a PlayerGangEventCfgModel; any other type makes m null and the next line
		// throws.
		var m = mb as PlayerGangEventCfgModel;
		m.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, m.cfgId );
		m.eventType = GetIntEntryItemByIndex(index, m_event_type_Idx, m.eventType );
		// event_desc holds an integer text id, stored in eventDescId, not the text.
		m.eventDescId = GetIntEntryItemByIndex(index, m_event_desc_Idx, m.eventDescId );
		
		// Must follow the eventDescId assignment, since it reads that field.
		m.eventDescTxt = TextService.GetTextModel(m.eventDescId);
	}
	#endregion

	#region cfg api
	/// <summary>
	/// Reads by row id and header name rather than the cached position.
	/// </summary>
	public System.Int32 GetcfgIdById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_id, def);
	}
	public System.Int32 GetcfgIdByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_id, def);
	}


	public System.Int32 GeteventTypeById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_event_type, def);
	}
	public System.Int32 GeteventTypeByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_event_type, def);
	}


	public System.Int32 GeteventDescIdById(System.Int32 id, System.Int32 def = 0)
	{
		return this.GetEntryItem<System.Int32>(id, c_event_desc, def);
	}
	public System.Int32 GeteventDescIdByIndex(int idx, System.Int32 def = 0)
	{
		return this.GetEntryItemByIndex<System.Int32>(idx, c_event_desc, def);
	}


	#endregion
}
