/*
 * Creates a PressUICmd and sets widgetId from the integer in column 0.
 */
using UnityEngine;



/// <summary>
/// 加载PressUICmd的相关配置配置
/// </summary>
public class PressUICmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PressUICmd Param = new PressUICmd();
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
