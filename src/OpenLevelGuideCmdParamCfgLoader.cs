/*
 * Creates an OpenLevelGuideCmd and sets mGuideId from the integer in column 0 of ps.
 */
using UnityEngine;



/// <summary>
/// 加载OpenLevelGuideCmd的相关配置配置
/// </summary>
public class OpenLevelGuideCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenLevelGuideCmd Param = new OpenLevelGuideCmd();
		Param.mGuideId = ListTo<int>(ps,0,Param.mGuideId);
        return Param;
    }
}
