/*
 * Builds an ItemDecomposeCmd whose tipsQua is read as an Int32 from ps index 0.
 */
using UnityEngine;

public class ItemDecomposeCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ItemDecomposeCmd config = new ItemDecomposeCmd();
		config.tipsQua = ListTo<System.Int32>(ps, 0, config.tipsQua);
		return config;
	}
}
