/*
 * Builds an OpenMainWinCmd with widgetId from column 0 and the bool isShowExBtn from column 1.
 */
using UnityEngine;



/// <summary>
/// 加载OpenMainWinCmd的相关配置配置
/// </summary>
public class OpenMainWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenMainWinCmd Param = new OpenMainWinCmd();
		// isShowExBtn is assigned first, but it reads column 1, not column 0.
		Param.isShowExBtn = ListTo<bool>(ps,1,Param.isShowExBtn);
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
