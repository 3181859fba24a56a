
/// <summary>
/// 等待地图加载完成 startProgress_010_enterMap_tower1White 函数自动生成
/// </summary>
public class WaitLoadMapOKCmdParamCfgLoader : ParamBaseCfgLoader
{
    public WaitLoadMapOKCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Binds ps[0] as an int to mapCfgId. No other position in the parameter array is consulted.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        WaitLoadMapOKCmd model = new WaitLoadMapOKCmd();
        model.mapCfgId = ListTo<int>(ps, 0, model.mapCfgId);
        return model;
    }
}
