/*
 * Turns a row of config strings into an NPCDialogExtraCmdTrigger by parsing columns 0 to 2 as
 * integers for npcId, ncpCmdId and campMask.
 */
using UnityEngine;



/// <summary>
/// 加载NPCDialogExtraCmdTrigger的相关配置配置
/// </summary>
public class NPCDialogExtraCmdTriggerParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        NPCDialogExtraCmdTrigger Param = new NPCDialogExtraCmdTrigger();
		Param.npcId = ListTo<int>(ps,0,Param.npcId);
		Param.ncpCmdId = ListTo<int>(ps,1,Param.ncpCmdId);
		Param.campMask = ListTo<int>(ps,2,Param.campMask);
        return Param;
    }
}
