
/// <summary>
/// 释放一个方向技能 chapter_044_jnxunlian 函数自动生成
/// </summary>
public class UseSkillDirCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UseSkillDirCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Only ps[0], read as an int skill id, is used by this command.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UseSkillDirCmd model = new UseSkillDirCmd();
        model.skillId = ListTo<int>(ps, 0, model.skillId);
        return model;
    }
}
