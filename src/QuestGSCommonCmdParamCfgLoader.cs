/*
 * Creates a QuestGSCommonCmd with faileToBreak parsed as a bool from column 0 and gsCmdId as an
 * integer from column 1.
 */
using UnityEngine;



/// <summary>
/// 加载QuestGSCommonCmd的相关配置配置
/// </summary>
public class QuestGSCommonCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        QuestGSCommonCmd Param = new QuestGSCommonCmd();
		Param.faileToBreak = ListTo<bool>(ps,0,Param.faileToBreak);
		Param.gsCmdId = ListTo<int>(ps,1,Param.gsCmdId);
        return Param;
    }
}
