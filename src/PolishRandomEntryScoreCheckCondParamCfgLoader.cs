/*
 * Returns a fresh PolishRandomEntryScoreCheckCond; unlike the quality-check loader, it reads no
 * columns from ps.
 */
using UnityEngine;



/// <summary>
/// 加载PolishRandomEntryScoreCheckCond的相关配置配置
/// </summary>
public class PolishRandomEntryScoreCheckCondParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PolishRandomEntryScoreCheckCond Param = new PolishRandomEntryScoreCheckCond();
        return Param;
    }
}
