/*
 * Builds a QuestEnterMap3Cmd from five columns read in order 0 to 4 and keeps every value as a
 * string, including mapCfgId and isMustTeamLeader, so this loader parses no number or flag.
 */
using UnityEngine;



/// <summary>
/// 加载QuestEnterMap3Cmd的相关配置配置
/// </summary>
public class QuestEnterMap3CmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        QuestEnterMap3Cmd Param = new QuestEnterMap3Cmd();
		Param.enterType = ListTo<string>(ps,0,Param.enterType);
		Param.mapCfgId = ListTo<string>(ps,1,Param.mapCfgId);
		Param.isMustTeamLeader = ListTo<string>(ps,2,Param.isMustTeamLeader);
		Param.type = ListTo<string>(ps,3,Param.type);
		Param.teamMenberCheck = ListTo<string>(ps,4,Param.teamMenberCheck);
        return Param;
    }
}
