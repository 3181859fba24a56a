
/// <summary>
/// 检查boss击杀情况 startProgress_007_updateBossKillInfo 函数自动生成
/// </summary>
public class UpdateBossKillInfoCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UpdateBossKillInfoCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Reads ps positions 0, 1 and 2 as string, int and string. Each ListTo call also receives the
    /// field's initial value.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UpdateBossKillInfoCmd model = new UpdateBossKillInfoCmd();
        model.bossUid = ListTo<string>(ps, 0, model.bossUid);
        model.type = ListTo<int>(ps, 1, model.type);
        model.name = ListTo<string>(ps, 2, model.name);
        return model;
    }
}
