/*
 * Builds an OpenGateCmd whose gateId is the only value read, parsed as an integer from column 0.
 */
using UnityEngine;



/// <summary>
/// 加载OpenGateCmd的相关配置配置
/// </summary>
public class OpenGateCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenGateCmd Param = new OpenGateCmd();
		Param.gateId = ListTo<int>(ps,0,Param.gateId);
        return Param;
    }
}
