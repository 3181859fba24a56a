#if true

/*------------------------冒险玩法定义---------------------------
日期：4/12/2018
-------------------------------------------------------------*/
using UnityEngine;
using UnityEngine.Networking;

public class GoblinAdventureTypeDefCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_id = "id"; //ID
	public const string c_name = "name"; //玩法名
	public const string c_cancel_btn_id = "cancel_btn_id"; //取消按钮文案
	public const string c_ok_btn_id = "ok_btn_id"; //确定按钮文本
	public const string c_cancel_btn_cmd = "cancel_btn_cmd"; //选择取消按钮命令
	public const string c_ok_btn_cmd = "ok_btn_cmd"; //选择确定按钮命令
	public int m_id_Idx = -1;
	public int m_name_Idx = -1;
	public int m_cancel_btn_id_Idx = -1;
	public int m_ok_btn_id_Idx = -1;
	public int m_cancel_btn_cmd_Idx = -1;
	public int m_ok_btn_cmd_Idx = -1;

	protected override void DoInit ()
	{
		base.DoInit ();

		m_id_Idx = sheet.GetHeaderIndex( c_id );
		m_name_Idx = sheet.GetHeaderIndex( c_name );
		m_cancel_btn_id_Idx = sheet.GetHeaderIndex( c_cancel_btn_id );
		m_ok_btn_id_Idx = sheet.GetHeaderIndex( c_ok_btn_id );
		m_cancel_btn_cmd_Idx = sheet.GetHeaderIndex( c_cancel_btn_cmd );
		m_ok_btn_cmd_Idx = sheet.GetHeaderIndex( c_ok_btn_cmd );
	}

	protected override void DoFillModel ( LiteModelBase mb, int index )
	{
		base.DoFillModel( mb, index );

		GoblinAdventureTypeDef lead = (GoblinAdventureTypeDef)mb;

		lead.id = GetIntEntryItemByIndex( index, m_id_Idx, lead.id );
		lead.nameId = GetIntEntryItemByIndex( index, m_name_Idx, lead.nameId );
		lead.leftBtnTxtId = GetIntEntryItemByIndex( index, m_cancel_btn_id_Idx, lead.leftBtnTxtId );
		lead.rightBtnTxtId = GetIntEntryItemByIndex( index, m_ok_btn_id_Idx, lead.rightBtnTxtId );
		lead.cancelBtnCmd = GetStringEntryItemByIndex<string>( index, m_cancel_btn_cmd_Idx, lead.cancelBtnCmd );
		lead.okBtnCmd = GetStringEntryItemByIndex<string>( index, m_ok_btn_cmd_Idx, lead.okBtnCmd );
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

	public int GetleftBtnTxtIdById ( int id, int def = (int)0 )
	{
		return GetEntryItem<int>( id, c_cancel_btn_id, def );
	}

	public int GetleftBtnTxtIdByIndex ( int idx, int def = (int)0 )
	{
		return GetEntryItemByIndex<int>( idx, c_cancel_btn_id, def );
	}

	public int GetrightBtnTxtIdById ( int id, int def = (int)0 )
	{
		return GetEntryItem<int>( id, c_ok_btn_id, def );
	}

	public int GetrightBtnTxtIdByIndex ( int idx, int def = (int)0 )
	{
		return GetEntryItemByIndex<int>( idx, c_ok_btn_id, def );
	}

	public string GetcancelBtnCmdById ( int id, string def = null )
	{
		return GetEntryItem<string>( id, c_cancel_btn_cmd, def );
	}

	public string GetcancelBtnCmdByIndex ( int idx, string def = null )
	{
		return GetEntryItemByIndex<string>( idx, c_cancel_btn_cmd, def );
	}

	public string GetokBtnCmdById ( int id, string def = null )
	{
		return GetEntryItem<string>( id, c_ok_btn_cmd, def );
	}

	public string GetokBtnCmdByIndex ( int idx, string def = null )
	{
		return GetEntryItemByIndex<string>( idx, c_ok_btn_cmd, def );
	}

	#endregion //end common

}
#endif
