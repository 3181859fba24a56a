/*
 * Returns a fresh OpenGangAuctionWinTipsCond; ps is never read, so no column affects the result.
 */
using UnityEngine;



/// <summary>
/// 加载OpenGangAuctionWinTipsCond的相关配置配置
/// </summary>
public class OpenGangAuctionWinTipsCondParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenGangAuctionWinTipsCond Param = new OpenGangAuctionWinTipsCond();
        return Param;
    }
}
