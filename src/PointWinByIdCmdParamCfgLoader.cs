/*
 * Builds a PointWinByIdCmd from seven columns: widgetId at 0, string pointType at 1, integers
 * txtId, itemCfgId and effectType at 2 to 4, and bools exclusive and hideToComplete at 5 and 6.
 */
using UnityEngine;



/// <summary>
/// 加载PointWinByIdCmd的相关配置配置
/// </summary>
public class PointWinByIdCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PointWinByIdCmd Param = new PointWinByIdCmd();
		// pointType is read as a string here, whereas the Point2WinCmd loader parses it as an
		// integer.
		Param.pointType = ListTo<string>(ps,1,Param.pointType);
		Param.txtId = ListTo<int>(ps,2,Param.txtId);
		Param.itemCfgId = ListTo<int>(ps,3,Param.itemCfgId);
		Param.effectType = ListTo<int>(ps,4,Param.effectType);
		Param.exclusive = ListTo<bool>(ps,5,Param.exclusive);
		Param.hideToComplete = ListTo<bool>(ps,6,Param.hideToComplete);
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
