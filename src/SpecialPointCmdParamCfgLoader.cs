/// <summary>
/// Builds a SpecialPointCmd from seven columns. widgetId is an int at 0 and pointType a string at
/// 1. txtId, targetWidgetId and effectType are ints at 2 to 4, and exclusive and hideToComplete are
/// bools at 5 and 6. widgetId is assigned last yet reads the first column.
/// </summary>
public class SpecialPointCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SpecialPointCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SpecialPointCmd param = new SpecialPointCmd();
		param.pointType = ParamBaseCfgLoader.ListTo<string>(ps, 1, param.pointType);
		param.txtId = ParamBaseCfgLoader.ListTo<int>(ps, 2, param.txtId);
		param.targetWidgetId = ParamBaseCfgLoader.ListTo<int>(ps, 3, param.targetWidgetId);
		param.effectType = ParamBaseCfgLoader.ListTo<int>(ps, 4, param.effectType);
		param.exclusive = ParamBaseCfgLoader.ListTo<bool>(ps, 5, param.exclusive);
		param.hideToComplete = ParamBaseCfgLoader.ListTo<bool>(ps, 6, param.hideToComplete);
		param.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.widgetId);
		return param;
	}
}
