/*
 * Builds a PointEquipCmd from seven columns, with widgetId at column 0 read last: pointType and
 * equipStr stay strings at 1 and 3, txtId and effectType are integers at 2 and 4, and exclusive
 * and hideToComplete are bools at 5 and 6.
 */
using UnityEngine;



/// <summary>
/// 加载PointEquipCmd的相关配置配置
/// </summary>
public class PointEquipCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PointEquipCmd Param = new PointEquipCmd();
		Param.pointType = ListTo<string>(ps,1,Param.pointType);
		Param.txtId = ListTo<int>(ps,2,Param.txtId);
		Param.equipStr = ListTo<string>(ps,3,Param.equipStr);
		Param.effectType = ListTo<int>(ps,4,Param.effectType);
		Param.exclusive = ListTo<bool>(ps,5,Param.exclusive);
		Param.hideToComplete = ListTo<bool>(ps,6,Param.hideToComplete);
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
