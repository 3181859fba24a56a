/*
 * Returns a fresh QuestGroupFollowCmd; ps is never read.
 */
using UnityEngine;



/// <summary>
/// 加载QuestGroupFollowCmd的相关配置配置
/// </summary>
public class QuestGroupFollowCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        QuestGroupFollowCmd Param = new QuestGroupFollowCmd();
        return Param;
    }
}
