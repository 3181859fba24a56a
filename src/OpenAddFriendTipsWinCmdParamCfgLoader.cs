/*
 * Fills an OpenAddFriendTipsWinCmd from two string columns, target_uid from column 0 and
 * target_name from column 1, with no numeric conversion.
 */
using UnityEngine;



/// <summary>
/// 加载OpenAddFriendTipsWinCmd的相关配置配置
/// </summary>
public class OpenAddFriendTipsWinCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenAddFriendTipsWinCmd Param = new OpenAddFriendTipsWinCmd();
		Param.target_uid = ListTo<string>(ps,0,Param.target_uid);
		Param.target_name = ListTo<string>(ps,1,Param.target_name);
        return Param;
    }
}
