/*
 * Creates an OpenStrategyTrigger and sets strategyId from the integer in column 0, ignoring any
 * further columns.
 */
using UnityEngine;



/// <summary>
/// 加载OpenStrategyTrigger的相关配置配置
/// </summary>
public class OpenStrategyTriggerParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenStrategyTrigger Param = new OpenStrategyTrigger();
		Param.strategyId = ListTo<int>(ps,0,Param.strategyId);
        return Param;
    }
}
