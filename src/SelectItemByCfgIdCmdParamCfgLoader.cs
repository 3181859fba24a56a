/// <summary>
/// Builds a SelectItemByCfgIdCmd from three int columns: widgetId at position 0, winId at 1 and
/// cfgId at 2. The index argument, not the order of assignment, decides which column feeds each
/// field.
/// </summary>
public class SelectItemByCfgIdCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SelectItemByCfgIdCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SelectItemByCfgIdCmd param = new SelectItemByCfgIdCmd();
		param.winId = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.winId);
		param.cfgId = ParamBaseCfgLoader.ListTo<int>(ps, 2, param.cfgId);
		param.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.widgetId);
		return param;
	}
}
