/*
 * Returns a new FinishApperenticeshipCmd without reading any entry of ps.
 */
using UnityEngine;

public class FinishApperenticeshipCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		FinishApperenticeshipCmd config = new FinishApperenticeshipCmd();
		return config;
	}
}
