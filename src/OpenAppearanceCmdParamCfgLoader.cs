/*
 * Builds an OpenAppearanceCmd from three integer columns: winId at 0, cantRideTextId at 1 and
 * fightingNoticeTextId at 2, each parsed with ListTo<int>.
 */
using UnityEngine;



/// <summary>
/// 加载OpenAppearanceCmd的相关配置配置
/// </summary>
public class OpenAppearanceCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenAppearanceCmd Param = new OpenAppearanceCmd();
		Param.winId = ListTo<int>(ps,0,Param.winId);
		Param.cantRideTextId = ListTo<int>(ps,1,Param.cantRideTextId);
		Param.fightingNoticeTextId = ListTo<int>(ps,2,Param.fightingNoticeTextId);
        return Param;
    }
}
