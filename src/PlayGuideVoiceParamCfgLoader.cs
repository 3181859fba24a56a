/*
 * Builds a PlayGuideVoice in which widgetId comes from column 0 and voicePath is the string in
 * column 1, even though voicePath is assigned first.
 */
using UnityEngine;



/// <summary>
/// 加载PlayGuideVoice的相关配置配置
/// </summary>
public class PlayGuideVoiceParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        PlayGuideVoice Param = new PlayGuideVoice();
		Param.voicePath = ListTo<string>(ps,1,Param.voicePath);
		Param.widgetId = ListTo<int>(ps,0,Param.widgetId);
        return Param;
    }
}
