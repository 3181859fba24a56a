/// <summary>
/// Builds a ShowSelfBubbleCmd with txtId from position 0 and showTime from position 1 of ps, both
/// read as ints.
/// </summary>
public class ShowSelfBubbleCmdParamCfgLoader : ParamBaseCfgLoader
{
	public ShowSelfBubbleCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ShowSelfBubbleCmd param = new ShowSelfBubbleCmd();
		param.txtId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.txtId);
		param.showTime = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.showTime);
		return param;
	}
}
