/*
 * Builds an OpenOneBtnMessageWinCmd from four columns: txtId at 0, leftBtnArgs as a raw string at
 * 1, remainTime at 2 and cmdId at 3, with the integers parsed by ListTo<int>.
 */
using UnityEngine;



/// <summary>
/// 加载OpenOneBtnMessageWinCmd的相关配置配置
/// </summary>
public class OpenOneBtnMessageWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenOneBtnMessageWinCmd Param = new OpenOneBtnMessageWinCmd();
		Param.txtId = ListTo<int>(ps,0,Param.txtId);
		Param.leftBtnArgs = ListTo<string>(ps,1,Param.leftBtnArgs);
		Param.remainTime = ListTo<int>(ps,2,Param.remainTime);
		Param.cmdId = ListTo<int>(ps,3,Param.cmdId);
        return Param;
    }
}
