/*
 * Parses an OpenMessageWinCmd from two integer columns, txtId at index 0 and cmdId at index 1.
 */
using UnityEngine;



/// <summary>
/// 加载OpenMessageWinCmd的相关配置配置
/// </summary>
public class OpenMessageWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenMessageWinCmd Param = new OpenMessageWinCmd();
		Param.txtId = ListTo<int>(ps,0,Param.txtId);
		Param.cmdId = ListTo<int>(ps,1,Param.cmdId);
        return Param;
    }
}
