
/// <summary>
/// 使用齿轮 chapter_003_click2h 函数自动生成
/// </summary>
public class UseGearCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UseGearCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Reads one int from ps[0] into mGearId. Later positions are not read.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UseGearCmd model = new UseGearCmd();
        model.mGearId = ListTo<int>(ps, 0, model.mGearId);
        return model;
    }
}
