/*
 * Fills an OpenCustomStoryWinCmd with three integers from columns 0 to 2, in the order titleId,
 * DescId and cmdId, and then returns it.
 */
using UnityEngine;



/// <summary>
/// 加载OpenCustomStoryWinCmd的相关配置配置
/// </summary>
public class OpenCustomStoryWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenCustomStoryWinCmd Param = new OpenCustomStoryWinCmd();
		Param.titleId = ListTo<int>(ps,0,Param.titleId);
		Param.DescId = ListTo<int>(ps,1,Param.DescId);
		Param.cmdId = ListTo<int>(ps,2,Param.cmdId);
        return Param;
    }
}
