/*
 * Fills a PointStaticUICmd from six columns: widgetId at 0, pointType as a string at 1, txtId and
 * effectType as integers at 2 and 3, and the bools exclusive and hideToComplete at 4 and 5.
 */
using UnityEngine;



/// <summary>
/// 加载PointStaticUICmd的相关配置配置
/// </summary>
public class PointStaticUICmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PointStaticUICmd Param = new PointStaticUICmd();
		Param.pointType = ListTo<string>(ps,1,Param.pointType);
		Param.txtId = ListTo<int>(ps,2,Param.txtId);
		Param.effectType = ListTo<int>(ps,3,Param.effectType);
		Param.exclusive = ListTo<bool>(ps,4,Param.exclusive);
		Param.hideToComplete = ListTo<bool>(ps,5,Param.hideToComplete);
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
