
/// <summary>
/// 等待计时器 task_0002_9_handClick 函数自动生成
/// </summary>
public class WaitTimeCmdParamCfgLoader : ParamBaseCfgLoader
{
    public WaitTimeCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// ps[0] is read as a float time and ps[1] as the bool waitTo. Nothing past position 1 is used.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        WaitTimeCmd model = new WaitTimeCmd();
        model.time = ListTo<float>(ps, 0, model.time);
        model.waitTo = ListTo<bool>(ps, 1, model.waitTo);
        return model;
    }
}
