/*
 * Creates a QuestAddTaskCmd whose tasks field is the whole string in column 0, not split by this
 * loader.
 */
using UnityEngine;



/// <summary>
/// 加载QuestAddTaskCmd的相关配置配置
/// </summary>
public class QuestAddTaskCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        QuestAddTaskCmd Param = new QuestAddTaskCmd();
		Param.tasks = ListTo<string>(ps,0,Param.tasks);
        return Param;
    }
}
