
/// <summary>
/// 使用技能 startProgress_015_task176 函数自动生成
/// </summary>
public class UseSkillAutoCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UseSkillAutoCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Fields are read out of index order, and position 0 is never read. skillId comes from ps[1]
    /// and the target data from positions 2 to 4.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UseSkillAutoCmd model = new UseSkillAutoCmd();
		model.targetCfgId = ListTo<int>(ps, 2, model.targetCfgId);
		model.targetUid = ListTo<string>(ps, 3, model.targetUid);
		model.extDescId = ListTo<int>(ps, 4, model.extDescId);
		model.skillId = ListTo<int>(ps, 1, model.skillId);
        return model;
    }
}
