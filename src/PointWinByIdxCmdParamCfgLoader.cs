/*
 * Creates a PointWinByIdxCmd with widgetId from column 0 and itemIdx from column 1, both parsed as
 * integers.
 */
using UnityEngine;



/// <summary>
/// 加载PointWinByIdxCmd的相关配置配置
/// </summary>
public class PointWinByIdxCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PointWinByIdxCmd Param = new PointWinByIdxCmd();
		Param.itemIdx = ListTo<int>(ps,1,Param.itemIdx);
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
