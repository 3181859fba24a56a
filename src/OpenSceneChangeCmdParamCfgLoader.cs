/*
 * Returns a fresh OpenSceneChangeCmd; no column of ps is read or checked.
 */
using UnityEngine;



/// <summary>
/// 加载OpenSceneChangeCmd的相关配置配置
/// </summary>
public class OpenSceneChangeCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenSceneChangeCmd Param = new OpenSceneChangeCmd();
        return Param;
    }
}
