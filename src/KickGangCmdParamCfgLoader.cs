/*
 * Builds a KickGangCmd from ps, with needConfirmTitleStr as a string at index 0 and txtId as an
 * Int32 at index 1.
 */
using UnityEngine;

public class KickGangCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		KickGangCmd config = new KickGangCmd();
		config.needConfirmTitleStr = ListTo<System.String>(ps, 0, config.needConfirmTitleStr);
		config.txtId = ListTo<System.Int32>(ps, 1, config.txtId);
		return config;
	}
}
