
/// <summary>
/// 用某一类型的物品 startProgress_004_useGift0 函数自动生成
/// </summary>
public class UseItemByTypeCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UseItemByTypeCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Positions 0 to 3 are ints and position 4 is a bool. bindType and packageType sit one slot
    /// later here (2 and 3) than in UseItemByCfgIdCmdParamCfgLoader (1 and 2).
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UseItemByTypeCmd model = new UseItemByTypeCmd();
        model.type = ListTo<int>(ps, 0, model.type);
        model.subType = ListTo<int>(ps, 1, model.subType);
        model.bindType = ListTo<int>(ps, 2, model.bindType);
        model.packageType = ListTo<int>(ps, 3, model.packageType);
        model.successToBreak = ListTo<bool>(ps, 4, model.successToBreak);
        return model;
    }
}
