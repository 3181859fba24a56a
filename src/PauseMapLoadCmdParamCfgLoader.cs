/*
 * Returns a fresh PauseMapLoadCmd; ps is never read, so the command takes no columns.
 */
using UnityEngine;



/// <summary>
/// 加载PauseMapLoadCmd的相关配置配置
/// </summary>
public class PauseMapLoadCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PauseMapLoadCmd Param = new PauseMapLoadCmd();
        return Param;
    }
}
