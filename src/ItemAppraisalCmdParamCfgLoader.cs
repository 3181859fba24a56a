/*
 * Returns a new ItemAppraisalCmd without reading any entry of ps.
 */
using UnityEngine;

public class ItemAppraisalCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemAppraisalCmd config = new ItemAppraisalCmd();
		return config;
	}
}
