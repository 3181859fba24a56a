/*
 * Builds an OpenTradeWinCmd with windId and classify as integers from columns 0 and 1, and itemUid
 * kept as the string in column 2.
 */
using UnityEngine;



/// <summary>
/// 加载OpenTradeWinCmd的相关配置配置
/// </summary>
public class OpenTradeWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenTradeWinCmd Param = new OpenTradeWinCmd();
		Param.windId = ListTo<int>(ps,0,Param.windId);
		Param.classify = ListTo<int>(ps,1,Param.classify);
		Param.itemUid = ListTo<string>(ps,2,Param.itemUid);
        return Param;
    }
}
