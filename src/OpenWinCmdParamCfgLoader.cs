/*
 * Builds an OpenWinCmd in which widgetId is column 0, cmdArgs1 and cmdArgs2 are strings at columns
 * 1 and 2, and validDistance is a float at column 3.
 */
using UnityEngine;



/// <summary>
/// 加载OpenWinCmd的相关配置配置
/// </summary>
public class OpenWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenWinCmd Param = new OpenWinCmd();
		Param.cmdArgs1 = ListTo<string>(ps,1,Param.cmdArgs1);
		Param.cmdArgs2 = ListTo<string>(ps,2,Param.cmdArgs2);
		Param.validDistance = ListTo<float>(ps,3,Param.validDistance);
		// widgetId is assigned last, yet it is read from column 0, the first column of the row.
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
