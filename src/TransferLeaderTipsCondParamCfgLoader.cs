
/// <summary>
/// 切换队长弹框条件配置 cmd_Client_TransferLeaderTipsCond 函数自动生成
/// </summary>
public class TransferLeaderTipsCondParamCfgLoader : ParamBaseCfgLoader
{
    public TransferLeaderTipsCondParamCfgLoader() : base()
    {
    }

    /// <summary>
    /// Ignores ps entirely and returns a fresh model with its initial field values, whatever the
    /// row contains.
    /// </summary>
    public override LiteModelBase LoadCfg(string[] ps)
    {
        TransferLeaderTipsCond model = new TransferLeaderTipsCond();
        return model;
    }
}
