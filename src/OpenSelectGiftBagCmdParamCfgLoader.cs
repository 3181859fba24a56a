/*
 * Returns a fresh OpenSelectGiftBagCmd, leaving its fields as constructed because ps is ignored.
 */
using UnityEngine;



/// <summary>
/// 加载OpenSelectGiftBagCmd的相关配置配置
/// </summary>
public class OpenSelectGiftBagCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenSelectGiftBagCmd Param = new OpenSelectGiftBagCmd();
        return Param;
    }
}
