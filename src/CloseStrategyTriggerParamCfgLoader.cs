/// <summary>
/// Builds a CloseStrategyTrigger whose strategyId is converted to int from ps entry 0, passing the
/// field's constructed value along.
/// </summary>
public class CloseStrategyTriggerParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CloseStrategyTrigger closeStrategyTrigger = new CloseStrategyTrigger();
		closeStrategyTrigger.strategyId = ParamBaseCfgLoader.ListTo<int>(ps, 0, closeStrategyTrigger.strategyId);
		return closeStrategyTrigger;
	}
}
