
/// <summary>
/// 等待技能监听 startProgress_018_wangzhe2 函数自动生成
/// </summary>
public class WaitSkillCanUseCmdParamCfgLoader : ParamBaseCfgLoader
{
    public WaitSkillCanUseCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// No parameters are read: ps is ignored, and the model keeps its initial values.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        WaitSkillCanUseCmd model = new WaitSkillCanUseCmd();
        return model;
    }
}
