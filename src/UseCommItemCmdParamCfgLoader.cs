
/// <summary>
/// 使用道具 sos_001_openGift 函数自动生成
/// </summary>
public class UseCommItemCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UseCommItemCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// ps[0] is read as a bool and ps[1] as an int, so the flag comes first, ahead of the item id.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UseCommItemCmd model = new UseCommItemCmd();
        model.toCloseSelf = ListTo<bool>(ps, 0, model.toCloseSelf);
        model.itemCfgId = ListTo<int>(ps, 1, model.itemCfgId);
        return model;
    }
}
