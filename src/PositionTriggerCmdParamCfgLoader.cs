/*
 * Creates a PositionTriggerCmd whose triggerId is parsed as an integer from column 0 of ps.
 */
using UnityEngine;



/// <summary>
/// 加载PositionTriggerCmd的相关配置配置
/// </summary>
public class PositionTriggerCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PositionTriggerCmd Param = new PositionTriggerCmd();
		Param.triggerId = ListTo<int>(ps,0,Param.triggerId);
        return Param;
    }
}
