
/// <summary>
/// 根据物品Id使用物品 chapter_138_useRead2 函数自动生成
/// </summary>
public class UseItemByCfgIdCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UseItemByCfgIdCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Five positions in order: three ints at 0 to 2, then two bools at 3 and 4. A row must keep
    /// this order, since fields are bound by position, not by name.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UseItemByCfgIdCmd model = new UseItemByCfgIdCmd();
        model.itemCfgId = ListTo<int>(ps, 0, model.itemCfgId);
        model.bindType = ListTo<int>(ps, 1, model.bindType);
        model.packageType = ListTo<int>(ps, 2, model.packageType);
        model.successToBreak = ListTo<bool>(ps, 3, model.successToBreak);
        model.toUseItem = ListTo<bool>(ps, 4, model.toUseItem);
        return model;
    }
}
