#if true

/*------------------------冒险物种---------------------------
日期：4/4/2018
-------------------------------------------------------------*/
using UnityEngine;
using UnityEngine.Networking;

public class GoblinCharacterModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_id = "id"; //ID
	public const string c_name = "name"; //品种名称
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;

	protected override void DoInit ()
	{
		base.DoInit ();

		m_id_Idx = sheet.GetHeaderIndex( c_id );
		m_name_Idx = sheet.GetHeaderIndex( c_name );
	}

	protected override void DoFillModel ( LiteModelBase mb, int index )
	{
		base.DoFillModel( mb, index );

		GoblinCharacterModel lead = (GoblinCharacterModel)mb;

		lead.id = GetIntEntryItemByIndex( index, m_id_Idx, lead.id );
		lead.nameId = GetIntEntryItemByIndex( index, m_name_Idx, lead.nameId );
	}
	#region common
	public int GetidById ( int id, int def = (int)0 )
	{
		return GetEntryItem<int>( id, c_id, def );
	}

	public int GetidByIndex ( int idx, int def = (int)0 )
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

	#endregion //end common

}
#endif
