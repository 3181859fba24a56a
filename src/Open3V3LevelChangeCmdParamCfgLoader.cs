/*
 * Parses two integer columns into an Open3V3LevelChangeCmd: isUp is stored as an int read from
 * column 0, and curLevel comes from column 1.
 */
using UnityEngine;



/// <summary>
/// 加载Open3V3LevelChangeCmd的相关配置配置
/// </summary>
public class Open3V3LevelChangeCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        Open3V3LevelChangeCmd Param = new Open3V3LevelChangeCmd();
		Param.isUp = ListTo<int>(ps,0,Param.isUp);
		Param.curLevel = ListTo<int>(ps,1,Param.curLevel);
        return Param;
    }
}
