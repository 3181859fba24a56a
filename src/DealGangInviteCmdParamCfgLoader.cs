/*
 * Returns a new DealGangInviteCmd without reading any entry of ps.
 */
using UnityEngine;

public class DealGangInviteCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		DealGangInviteCmd config = new DealGangInviteCmd();
		return config;
	}
}
