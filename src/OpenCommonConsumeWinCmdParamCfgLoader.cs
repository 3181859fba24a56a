/*
 * Parses five columns into an OpenCommonConsumeWinCmd: consumId, count, desText and gotoId are
 * integers at 0, 1, 2 and 4, and args is an unsplit string at column 3.
 */
using UnityEngine;



/// <summary>
/// 加载OpenCommonConsumeWinCmd的相关配置配置
/// </summary>
public class OpenCommonConsumeWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenCommonConsumeWinCmd Param = new OpenCommonConsumeWinCmd();
		Param.consumId = ListTo<int>(ps,0,Param.consumId);
		Param.count = ListTo<int>(ps,1,Param.count);
		Param.desText = ListTo<int>(ps,2,Param.desText);
		Param.args = ListTo<string>(ps,3,Param.args);
		Param.gotoId = ListTo<int>(ps,4,Param.gotoId);
        return Param;
    }
}
