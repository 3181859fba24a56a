/*
 * Creates a PolishRandomEntryQualityCheckCond and sets checkQuality from the integer in column 0;
 * no other column is read.
 */
using UnityEngine;



/// <summary>
/// 加载PolishRandomEntryQualityCheckCond的相关配置配置
/// </summary>
public class PolishRandomEntryQualityCheckCondParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PolishRandomEntryQualityCheckCond Param = new PolishRandomEntryQualityCheckCond();
		Param.checkQuality = ListTo<int>(ps,0,Param.checkQuality);
        return Param;
    }
}
