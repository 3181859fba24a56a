/*
 * Creates an OpenConfirmWinCmd with textId parsed as an integer from column 0 and param kept as
 * the string in column 1.
 */
using UnityEngine;



/// <summary>
/// 加载OpenConfirmWinCmd的相关配置配置
/// </summary>
public class OpenConfirmWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenConfirmWinCmd Param = new OpenConfirmWinCmd();
		Param.textId = ListTo<int>(ps,0,Param.textId);
		Param.param = ListTo<string>(ps,1,Param.param);
        return Param;
    }
}
