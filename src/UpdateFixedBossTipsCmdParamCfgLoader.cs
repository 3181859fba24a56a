
/// <summary>
/// 更新AssessEnd.xml boss数量proto startProgress_014_updateFixedBossTips 函数自动生成
/// </summary>
public class UpdateFixedBossTipsCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UpdateFixedBossTipsCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Two integer parameters: ps[0] becomes cfgId and ps[1] becomes count. Each ListTo call is
    /// also given the field's existing value.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UpdateFixedBossTipsCmd model = new UpdateFixedBossTipsCmd();
        model.cfgId = ListTo<int>(ps, 0, model.cfgId);
        model.count = ListTo<int>(ps, 1, model.count);
        return model;
    }
}
