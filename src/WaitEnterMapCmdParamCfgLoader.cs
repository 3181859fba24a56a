
/// <summary>
/// 等待进入某个地图 startProgress_001_enterGuildMap2 函数自动生成
/// </summary>
public class WaitEnterMapCmdParamCfgLoader : ParamBaseCfgLoader
{
    public WaitEnterMapCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// A single int at ps[0] gives mapCfgId, and nothing else in ps is read.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        WaitEnterMapCmd model = new WaitEnterMapCmd();
        model.mapCfgId = ListTo<int>(ps, 0, model.mapCfgId);
        return model;
    }
}
