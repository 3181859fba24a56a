/*
 * Creates an OpenItemTipsByItemIdCmd and sets ItemId from column 0 as an integer; no other column
 * of ps is read.
 */
using UnityEngine;



/// <summary>
/// 加载OpenItemTipsByItemIdCmd的相关配置配置
/// </summary>
public class OpenItemTipsByItemIdCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenItemTipsByItemIdCmd Param = new OpenItemTipsByItemIdCmd();
		Param.ItemId = ListTo<int>(ps,0,Param.ItemId);
        return Param;
    }
}
