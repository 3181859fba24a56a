/*
 * Fills a Point2WinCmd from five columns: widgetId at 0, pointType and txtId as integers at 1 and
 * 3, and the bools exclusive and doClick at 2 and 4.
 */
using UnityEngine;



/// <summary>
/// 加载Point2WinCmd的相关配置配置
/// </summary>
public class Point2WinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        Point2WinCmd Param = new Point2WinCmd();
		Param.pointType = ListTo<int>(ps,1,Param.pointType);
		Param.exclusive = ListTo<bool>(ps,2,Param.exclusive);
		Param.txtId = ListTo<int>(ps,3,Param.txtId);
		Param.doClick = ListTo<bool>(ps,4,Param.doClick);
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
