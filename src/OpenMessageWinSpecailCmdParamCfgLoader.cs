/*
 * Fills an OpenMessageWinSpecailCmd from seven columns read in index order 0 to 6, with mixed
 * types: integers for txtId, cmdId, remainTime and cancelCmdId, strings for leftBtnArgs and
 * rightBtnArgs, and a bool for changeBtnSprite.
 */
using UnityEngine;



/// <summary>
/// 加载OpenMessageWinSpecailCmd的相关配置配置
/// </summary>
public class OpenMessageWinSpecailCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenMessageWinSpecailCmd Param = new OpenMessageWinSpecailCmd();
		Param.txtId = ListTo<int>(ps,0,Param.txtId);
		Param.cmdId = ListTo<int>(ps,1,Param.cmdId);
		Param.leftBtnArgs = ListTo<string>(ps,2,Param.leftBtnArgs);
		Param.rightBtnArgs = ListTo<string>(ps,3,Param.rightBtnArgs);
		Param.remainTime = ListTo<int>(ps,4,Param.remainTime);
		Param.changeBtnSprite = ListTo<bool>(ps,5,Param.changeBtnSprite);
		Param.cancelCmdId = ListTo<int>(ps,6,Param.cancelCmdId);
        return Param;
    }
}
