/*
 * Fills a PointWinCmd from six columns with the same layout as the PointStaticUICmd loader:
 * widgetId at 0, string pointType at 1, integers txtId and effectType at 2 and 3, and bools
 * exclusive and hideToComplete at 4 and 5.
 */
using UnityEngine;



/// <summary>
/// 加载PointWinCmd的相关配置配置
/// </summary>
public class PointWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PointWinCmd Param = new PointWinCmd();
		Param.pointType = ListTo<string>(ps,1,Param.pointType);
		Param.txtId = ListTo<int>(ps,2,Param.txtId);
		Param.effectType = ListTo<int>(ps,3,Param.effectType);
		Param.exclusive = ListTo<bool>(ps,4,Param.exclusive);
		Param.hideToComplete = ListTo<bool>(ps,5,Param.hideToComplete);
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
