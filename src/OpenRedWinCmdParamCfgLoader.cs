/*
 * Creates an OpenRedWinCmd with widgetId parsed from column 0 and cmdArgs1 kept as the string in
 * column 1.
 */
using UnityEngine;



/// <summary>
/// 加载OpenRedWinCmd的相关配置配置
/// </summary>
public class OpenRedWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenRedWinCmd Param = new OpenRedWinCmd();
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
		Param.cmdArgs1 = ListTo<string>(ps,1,Param.cmdArgs1);
        return Param;
    }
}
