/*
 * Returns a fresh QuestDelPKValueCmd and ignores ps entirely.
 */
using UnityEngine;



/// <summary>
/// 加载QuestDelPKValueCmd的相关配置配置
/// </summary>
public class QuestDelPKValueCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        QuestDelPKValueCmd Param = new QuestDelPKValueCmd();
        return Param;
    }
}
