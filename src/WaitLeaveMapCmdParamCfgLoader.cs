
/// <summary>
/// 等待离开地图 mailOpenBoxEnd_001_continue 函数自动生成
/// </summary>
public class WaitLeaveMapCmdParamCfgLoader : ParamBaseCfgLoader
{
    public WaitLeaveMapCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Only position 0 is read, as an int, into mapCfgId; any other entries in ps are ignored.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        WaitLeaveMapCmd model = new WaitLeaveMapCmd();
        model.mapCfgId = ListTo<int>(ps, 0, model.mapCfgId);
        return model;
    }
}
