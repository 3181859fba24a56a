/*
 * Builds an OpenComGetDropWinCmd from four columns: columns 0, 1 and 3 are integers, and
 * itemInfoList at column 2 stays a raw string that is not split here.
 */
using UnityEngine;



/// <summary>
/// 加载OpenComGetDropWinCmd的相关配置配置
/// </summary>
public class OpenComGetDropWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenComGetDropWinCmd Param = new OpenComGetDropWinCmd();
		Param.txtId = ListTo<int>(ps,0,Param.txtId);
		Param.leftBtnDescId = ListTo<int>(ps,1,Param.leftBtnDescId);
		Param.itemInfoList = ListTo<string>(ps,2,Param.itemInfoList);
		Param.cmdId = ListTo<int>(ps,3,Param.cmdId);
        return Param;
    }
}
