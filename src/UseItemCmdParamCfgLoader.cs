
/// <summary>
/// 使用某物品 sos_001_openGift 函数自动生成
/// </summary>
public class UseItemCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UseItemCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Ignores ps and returns a model holding only its initial field values.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UseItemCmd model = new UseItemCmd();
        return model;
    }
}
