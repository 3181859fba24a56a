/*
 * Builds an OpenItemTips in which ownerid and itemid stay strings from columns 0 and 1, and only
 * itemCfgId in column 2 is parsed as an integer.
 */
using UnityEngine;



/// <summary>
/// 加载OpenItemTips的相关配置配置
/// </summary>
public class OpenItemTipsParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenItemTips Param = new OpenItemTips();
		Param.ownerid = ListTo<string>(ps,0,Param.ownerid);
		Param.itemid = ListTo<string>(ps,1,Param.itemid);
		Param.itemCfgId = ListTo<int>(ps,2,Param.itemCfgId);
        return Param;
    }
}
