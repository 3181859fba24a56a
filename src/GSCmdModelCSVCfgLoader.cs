/*
 * Fills GSCmdModel objects from a CSV sheet's gs_cmd_name and gs_args columns, both read as
 * strings. DoInit caches the two column positions after the base setup, and DoFillModel uses them
 * for each row. The getters look cells up by column name.
 */
using UnityEngine;

public class GSCmdModelCSVCfgLoader : CSVLiteModelCfgLoader {
	public const string c_gs_cmd_name = "gs_cmd_name";
	public const string c_gs_args = "gs_args";

	public int m_gs_cmd_name_Idx = -1;
	public int m_gs_args_Idx = -1;

	public GSCmdModelCSVCfgLoader() : base() {

	}	

	protected override void DoInit()
	{
		base.DoInit ();

		m_gs_cmd_name_Idx = sheet.GetHeaderIndex (c_gs_cmd_name);
		m_gs_args_Idx = sheet.GetHeaderIndex (c_gs_args);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel (mb, index);

		var cfgMb = (GSCmdModel)mb;
		// base.DoFillModel runs first, then these two string cells are read, each with the model's
		// current value passed as the fallback.
		cfgMb.gsCmdName = GetStringEntryItemByIndex (index, m_gs_cmd_name_Idx, cfgMb.gsCmdName);
		cfgMb.gsArgs = GetStringEntryItemByIndex (index, m_gs_args_Idx, cfgMb.gsArgs);
	}

	public string GetgsCmdNameById(int id, string def = null){
		return GetEntryItem (id, c_gs_cmd_name, def);
	}

	public string GetgsCmdNameByIndex(int idx, string def = null){
		return GetEntryItemByIndex (idx, c_gs_cmd_name, def);
	}

	public string GetgsArgsById(int id, string def = null){
		return GetEntryItem (id, c_gs_args, def);
	}

	public string GetgsArgsByIndex(int idx, string def = null){
		return GetEntryItemByIndex (idx, c_gs_args, def);
	}


}
