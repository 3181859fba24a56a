/*
 * Returns a fresh OpenGangCmd without reading any column of ps.
 */
using UnityEngine;



/// <summary>
/// 加载OpenGangCmd的相关配置配置
/// </summary>
public class OpenGangCmdParamCfgLoader : ParamBaseCfgLoader
{
    public override LiteModelBase LoadCfg(string[] ps)
    {
        OpenGangCmd Param = new OpenGangCmd();
        return Param;
    }
}
