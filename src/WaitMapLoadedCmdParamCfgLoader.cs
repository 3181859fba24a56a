
/// <summary>
/// 等待做地图加载完成 startProgress_003_honorGift 函数自动生成
/// </summary>
public class WaitMapLoadedCmdParamCfgLoader : ParamBaseCfgLoader
{
    public WaitMapLoadedCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// ps[0] is read as an int into mapCfgId, and no later position is used by this loader.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        WaitMapLoadedCmd model = new WaitMapLoadedCmd();
        model.mapCfgId = ListTo<int>(ps, 0, model.mapCfgId);
        return model;
    }
}
