/*
 * Builds a PassiveShiftResultCmd from five columns: skillId, x, z and shiftTime are integers at 0,
 * 2, 3 and 4, and targetUid is the string in column 1.
 */
using UnityEngine;



/// <summary>
/// 加载PassiveShiftResultCmd的相关配置配置
/// </summary>
public class PassiveShiftResultCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PassiveShiftResultCmd Param = new PassiveShiftResultCmd();
		Param.skillId = ListTo<int>(ps,0,Param.skillId);
		Param.targetUid = ListTo<string>(ps,1,Param.targetUid);
		Param.x = ListTo<int>(ps,2,Param.x);
		Param.z = ListTo<int>(ps,3,Param.z);
		Param.shiftTime = ListTo<int>(ps,4,Param.shiftTime);
        return Param;
    }
}
