/// <summary>
/// Returns a new TipsConditionBase; nothing in ps is read.
/// </summary>
public class TipsConditionBaseParamCfgLoader : ParamBaseCfgLoader
{
	public TipsConditionBaseParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TipsConditionBase param = new TipsConditionBase();
		return param;
	}
}
