
/// <summary>
/// 显示技能图标和inputState表现 checkPointSkill
/// </summary>
public class WarningSevCmdParamCfgLoader : ParamBaseCfgLoader
{
    public WarningSevCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Eleven positions are bound in order: ints at 0, 1 and 5, and floats in every other slot from
    /// 2 to 10.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        WarningSevCmd model = new WarningSevCmd();
        model.skillId = ListTo<int>(ps, 0, model.skillId);
        model.viewCfgId = ListTo<int>(ps, 1, model.viewCfgId);
        // x and z come from positions 2 and 3, with no y value in between, and angle follows at 4.
        model.x = ListTo<float>(ps, 2, model.x);
        model.z = ListTo<float>(ps, 3, model.z);
        model.angle = ListTo<float>(ps, 4, model.angle);
        model.rangeType = ListTo<int>(ps, 5, model.rangeType);
        model.repairPos = ListTo<float>(ps, 6, model.repairPos);
        model.rangeArgs1 = ListTo<float>(ps, 7, model.rangeArgs1);
        model.rangeArgs2 = ListTo<float>(ps, 8, model.rangeArgs2);
        model.rangeArgs3 = ListTo<float>(ps, 9, model.rangeArgs3);
        model.rangeArgs4 = ListTo<float>(ps, 10, model.rangeArgs4);
        return model;
    }
}
