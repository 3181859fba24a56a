/*
 * Reads four integer columns into an OpenCheckMessageWinCmd in column order (blackListId, txtId,
 * checkDesId and cmdId) and returns it as a LiteModelBase.
 */
using UnityEngine;



/// <summary>
/// 加载OpenCheckMessageWinCmd的相关配置配置
/// </summary>
public class OpenCheckMessageWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenCheckMessageWinCmd Param = new OpenCheckMessageWinCmd();
		Param.blackListId = ListTo<int>(ps,0,Param.blackListId);
		Param.txtId = ListTo<int>(ps,1,Param.txtId);
		Param.checkDesId = ListTo<int>(ps,2,Param.checkDesId);
		Param.cmdId = ListTo<int>(ps,3,Param.cmdId);
        return Param;
    }
}
