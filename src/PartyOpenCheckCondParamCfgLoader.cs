/*
 * Creates a PartyOpenCheckCond with partyId from column 0 and hintTxt from column 1, both parsed
 * as integers.
 */
using UnityEngine;



/// <summary>
/// 加载PartyOpenCheckCond的相关配置配置
/// </summary>
public class PartyOpenCheckCondParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PartyOpenCheckCond Param = new PartyOpenCheckCond();
		Param.partyId = ListTo<int>(ps,0,Param.partyId);
		Param.hintTxt = ListTo<int>(ps,1,Param.hintTxt);
        return Param;
    }
}
