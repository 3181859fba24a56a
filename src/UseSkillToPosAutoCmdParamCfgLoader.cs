
/// <summary>
/// 释放技能 task_byPass_0002 函数自动生成
/// </summary>
public class UseSkillToPosAutoCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UseSkillToPosAutoCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// ps[0] is skipped: skillId comes from ps[1], and ListToVector3 builds targetPos from ps
    /// starting at position 2.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UseSkillToPosAutoCmd model = new UseSkillToPosAutoCmd();
        model.targetPos = ListToVector3(ps, 2, model.targetPos);
        model.skillId = ListTo<int>(ps, 1, model.skillId);
        return model;
    }
}
