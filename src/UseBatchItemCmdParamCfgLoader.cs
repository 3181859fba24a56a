
/// <summary>
/// 识别物品选择并批量使用赋值模型数据 assess_181_wangzhe_active 函数自动生成
/// </summary>
public class UseBatchItemCmdParamCfgLoader : ParamBaseCfgLoader
{
    public UseBatchItemCmdParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Only ps[0] is used, read as an int. Any further parameters in ps are ignored here.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        UseBatchItemCmd model = new UseBatchItemCmd();
        model.checkNumber = ListTo<int>(ps, 0, model.checkNumber);
        return model;
    }
}
