/*
 * Returns a fresh PauseMoveCmd and sets none of its fields from ps.
 */
using UnityEngine;



/// <summary>
/// 加载PauseMoveCmd的相关配置配置
/// </summary>
public class PauseMoveCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PauseMoveCmd Param = new PauseMoveCmd();
        return Param;
    }
}
