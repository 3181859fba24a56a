/// <summary>
/// Builds a SetInputValueCmd with widgetId from position 0 and txtId from position 1, both read as
/// ints. txtId is assigned first but still reads the second column.
/// </summary>
public class SetInputValueCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SetInputValueCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SetInputValueCmd param = new SetInputValueCmd();
		param.txtId = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.txtId);
		param.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.widgetId);
		return param;
	}
}
