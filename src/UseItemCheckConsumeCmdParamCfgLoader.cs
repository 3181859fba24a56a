
/// <summary>
/// 使用物品, 检查背包是否足够 task_997_lvlup 函数自动生成
/// </summary>
public class UseItemCheckConsumeCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UseItemCheckConsumeCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// ps[0] is kept as the raw consume string. Positions 1 to 4 are all ints, including
    /// shouldClose, which is read as an int rather than a bool.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UseItemCheckConsumeCmd model = new UseItemCheckConsumeCmd();
        model.consumeStr = ListTo<string>(ps, 0, model.consumeStr);
        model.descId = ListTo<int>(ps, 1, model.descId);
        model.shouldClose = ListTo<int>(ps, 2, model.shouldClose);
        model.leftBtnDescId = ListTo<int>(ps, 3, model.leftBtnDescId);
        model.RightBtnDescId = ListTo<int>(ps, 4, model.RightBtnDescId);
        return model;
    }
}
