/*
 * Returns a fresh OpenTeamWinTipsCond without reading ps, so the contents of the row never matter.
 */
using UnityEngine;



/// <summary>
/// 加载OpenTeamWinTipsCond的相关配置配置
/// </summary>
public class OpenTeamWinTipsCondParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenTeamWinTipsCond Param = new OpenTeamWinTipsCond();
        return Param;
    }
}
