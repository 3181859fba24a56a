/*
 * Parses four integer columns into an OpenMessageWinWithDynamicParamCmd, reading txtId,
 * leftBtnTextId, rightBtnTextId and cmdStrIndex from indexes 0 to 3 in that order.
 */
using UnityEngine;



/// <summary>
/// 加载OpenMessageWinWithDynamicParamCmd的相关配置配置
/// </summary>
public class OpenMessageWinWithDynamicParamCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenMessageWinWithDynamicParamCmd Param = new OpenMessageWinWithDynamicParamCmd();
		Param.txtId = ListTo<int>(ps,0,Param.txtId);
		Param.leftBtnTextId = ListTo<int>(ps,1,Param.leftBtnTextId);
		Param.rightBtnTextId = ListTo<int>(ps,2,Param.rightBtnTextId);
		Param.cmdStrIndex = ListTo<int>(ps,3,Param.cmdStrIndex);
        return Param;
    }
}
