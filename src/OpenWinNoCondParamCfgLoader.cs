/*
 * Builds an OpenWinNoCond with the same column layout as the OpenWinCmd loader: widgetId at 0,
 * string cmdArgs1 and cmdArgs2 at 1 and 2, and float validDistance at 3.
 */
using UnityEngine;



/// <summary>
/// 加载OpenWinNoCond的相关配置配置
/// </summary>
public class OpenWinNoCondParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenWinNoCond Param = new OpenWinNoCond();
		Param.cmdArgs1 = ListTo<string>(ps,1,Param.cmdArgs1);
		Param.cmdArgs2 = ListTo<string>(ps,2,Param.cmdArgs2);
		Param.validDistance = ListTo<float>(ps,3,Param.validDistance);
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
