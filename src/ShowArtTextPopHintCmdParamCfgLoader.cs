/// <summary>
/// Builds a ShowArtTextPopHintCmd from seven columns: widgetId at 0 and tipsId at 1 as ints, then
/// arg1 through arg5 as strings from positions 2 to 6. widgetId is assigned last yet comes from the
/// first column, and each call also receives the field's current value.
/// </summary>
public class ShowArtTextPopHintCmdParamCfgLoader : ParamBaseCfgLoader
{
	public ShowArtTextPopHintCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ShowArtTextPopHintCmd param = new ShowArtTextPopHintCmd();
		param.tipsId = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.tipsId);
		param.arg1 = ParamBaseCfgLoader.ListTo<string>(ps, 2, param.arg1);
		param.arg2 = ParamBaseCfgLoader.ListTo<string>(ps, 3, param.arg2);
		param.arg3 = ParamBaseCfgLoader.ListTo<string>(ps, 4, param.arg3);
		param.arg4 = ParamBaseCfgLoader.ListTo<string>(ps, 5, param.arg4);
		param.arg5 = ParamBaseCfgLoader.ListTo<string>(ps, 6, param.arg5);
		param.widgetId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.widgetId);
		return param;
	}
}
