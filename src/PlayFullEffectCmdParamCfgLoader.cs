/*
 * Creates a PlayFullEffectCmd with effectId parsed as an integer from column 0 and imm parsed as a
 * bool from column 1.
 */
using UnityEngine;



/// <summary>
/// 加载PlayFullEffectCmd的相关配置配置
/// </summary>
public class PlayFullEffectCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PlayFullEffectCmd Param = new PlayFullEffectCmd();
		Param.effectId = ListTo<int>(ps,0,Param.effectId);
		Param.imm = ListTo<bool>(ps,1,Param.imm);
        return Param;
    }
}
