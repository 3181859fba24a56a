
/// <summary>
/// 显示loading界面 chapter_001_task1001 函数自动生成
/// </summary>
public class WaitLoadingCmdParamCfgLoader : ParamBaseCfgLoader
{
    public WaitLoadingCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// No parameters are read: ps is ignored and a model with its initial values is returned.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        WaitLoadingCmd model = new WaitLoadingCmd();
        return model;
    }
}
