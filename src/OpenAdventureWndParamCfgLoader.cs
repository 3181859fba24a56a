/*
 * Returns a new OpenAdventureWnd with no fields set, since ps is never read and its length does
 * not matter.
 */
using UnityEngine;



/// <summary>
/// 加载OpenAdventureWnd的相关配置配置
/// </summary>
public class OpenAdventureWndParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenAdventureWnd Param = new OpenAdventureWnd();
        return Param;
    }
}
