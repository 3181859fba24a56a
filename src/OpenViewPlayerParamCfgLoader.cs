/*
 * Fills an OpenViewPlayer from four columns: playerid as a string, openMenu as a bool,
 * menuClassify as an integer, and pivot converted to the UIWidget.Pivot enum from column 3.
 */
using UnityEngine;



/// <summary>
/// 加载OpenViewPlayer的相关配置配置
/// </summary>
public class OpenViewPlayerParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenViewPlayer Param = new OpenViewPlayer();
		Param.playerid = ListTo<string>(ps,0,Param.playerid);
		Param.openMenu = ListTo<bool>(ps,1,Param.openMenu);
		Param.menuClassify = ListTo<int>(ps,2,Param.menuClassify);
		Param.pivot = ListTo<UIWidget.Pivot>(ps,3,Param.pivot);
        return Param;
    }
}
