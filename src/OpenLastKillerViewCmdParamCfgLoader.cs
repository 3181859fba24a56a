/*
 * Returns a fresh OpenLastKillerViewCmd; ps is ignored, so any row, even an empty one, gives the
 * same result.
 */
using UnityEngine;



/// <summary>
/// 加载OpenLastKillerViewCmd的相关配置配置
/// </summary>
public class OpenLastKillerViewCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenLastKillerViewCmd Param = new OpenLastKillerViewCmd();
        return Param;
    }
}
