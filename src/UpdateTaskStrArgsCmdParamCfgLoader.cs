
/// <summary>
/// 推送任务的参数信息 startProgress_006_pushFinishBossId 函数自动生成
/// </summary>
public class UpdateTaskStrArgsCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UpdateTaskStrArgsCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// ps[0] is read as an int task id, while ps[1] is taken as a string, so stringArgs holds the
    /// second parameter as text.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UpdateTaskStrArgsCmd model = new UpdateTaskStrArgsCmd();
        model.taskId = ListTo<int>(ps, 0, model.taskId);
        model.stringArgs = ListTo<string>(ps, 1, model.stringArgs);
        return model;
    }
}
