/// <summary>
/// Builds a SetToggleValue with widgetId from position 0 and value from position 1, both read as
/// ints. value is assigned first but reads the second column.
/// </summary>
public class SetToggleValueParamCfgLoader : ParamBaseCfgLoader
{
	public SetToggleValueParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SetToggleValue param = new SetToggleValue();
		param.value = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.value);
		param.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.widgetId);
		return param;
	}
}
