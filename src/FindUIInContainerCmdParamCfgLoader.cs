/*
 * Builds a FindUIInContainerCmd from ps, with widgetId at index 0, itemCfgId at 1, and
 * useStaticData as a Boolean at 2.
 */
using UnityEngine;

public class FindUIInContainerCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		FindUIInContainerCmd config = new FindUIInContainerCmd();
		config.itemCfgId = ListTo<System.Int32>(ps, 1, config.itemCfgId);
		config.useStaticData = ListTo<System.Boolean>(ps, 2, config.useStaticData);
		// widgetId is assigned last but still reads index 0, because each position comes only from
		// the index argument.
		config.widgetId = ListTo<System.Int32>(ps, 0, config.widgetId);
		return config;
	}
}
