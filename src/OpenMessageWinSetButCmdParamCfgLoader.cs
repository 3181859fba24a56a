/*
 * Builds an OpenMessageWinSetButCmd from four integer columns: txtId and cmdId at 0 and 1, then
 * leftBtnTextId and rightBtnTextId at 2 and 3.
 */
using UnityEngine;



/// <summary>
/// 加载OpenMessageWinSetButCmd的相关配置配置
/// </summary>
public class OpenMessageWinSetButCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenMessageWinSetButCmd Param = new OpenMessageWinSetButCmd();
		Param.txtId = ListTo<int>(ps,0,Param.txtId);
		Param.cmdId = ListTo<int>(ps,1,Param.cmdId);
		Param.leftBtnTextId = ListTo<int>(ps,2,Param.leftBtnTextId);
		Param.rightBtnTextId = ListTo<int>(ps,3,Param.rightBtnTextId);
        return Param;
    }
}
