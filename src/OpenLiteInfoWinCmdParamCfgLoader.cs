/*
 * Fills an OpenLiteInfoWinCmd with roleUid as the string in column 0 and type as the integer in
 * column 1.
 */
using UnityEngine;



/// <summary>
/// 加载OpenLiteInfoWinCmd的相关配置配置
/// </summary>
public class OpenLiteInfoWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenLiteInfoWinCmd Param = new OpenLiteInfoWinCmd();
		Param.roleUid = ListTo<string>(ps,0,Param.roleUid);
		Param.type = ListTo<int>(ps,1,Param.type);
        return Param;
    }
}
