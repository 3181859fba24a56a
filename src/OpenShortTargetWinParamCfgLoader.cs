/*
 * Returns a fresh OpenShortTargetWin; the loader sets no fields and never touches ps.
 */
using UnityEngine;



/// <summary>
/// 加载OpenShortTargetWin的相关配置配置
/// </summary>
public class OpenShortTargetWinParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenShortTargetWin Param = new OpenShortTargetWin();
        return Param;
    }
}
