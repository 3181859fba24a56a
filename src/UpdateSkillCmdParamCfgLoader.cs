
/// <summary>
/// 更新技能操作按钮状态 chapter_008_lunaSkillClick 函数自动生成
/// </summary>
public class UpdateSkillCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UpdateSkillCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// All three parameters are integers at positions 0, 1 and 2. The field's prior value is passed
    /// along to each ListTo call.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UpdateSkillCmd model = new UpdateSkillCmd();
        model.skillType = ListTo<int>(ps, 0, model.skillType);
        model.fitPos = ListTo<int>(ps, 1, model.fitPos);
        model.hint = ListTo<int>(ps, 2, model.hint);
        return model;
    }
}
