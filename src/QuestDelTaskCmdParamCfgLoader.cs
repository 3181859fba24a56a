/*
 * Creates a QuestDelTaskCmd with tasks taken as one raw string from column 0.
 */
using UnityEngine;



/// <summary>
/// 加载QuestDelTaskCmd的相关配置配置
/// </summary>
public class QuestDelTaskCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        QuestDelTaskCmd Param = new QuestDelTaskCmd();
		Param.tasks = ListTo<string>(ps,0,Param.tasks);
        return Param;
    }
}
