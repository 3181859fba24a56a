/*
 * Builds a DownLoadTextureCmd from two string entries of ps, with url at index 0 and name at index
 * 1.
 */
using UnityEngine;

public class DownLoadTextureCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		DownLoadTextureCmd config = new DownLoadTextureCmd();
		config.url = ListTo<System.String>(ps, 0, config.url);
		config.name = ListTo<System.String>(ps, 1, config.name);
		return config;
	}
}
