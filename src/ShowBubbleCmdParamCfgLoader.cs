/// <summary>
/// Builds a ShowBubbleCmd from three int columns of ps: roleCfgId at position 0, txtId at 1 and
/// showTime at 2.
/// </summary>
public class ShowBubbleCmdParamCfgLoader : ParamBaseCfgLoader
{
	public ShowBubbleCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ShowBubbleCmd param = new ShowBubbleCmd();
		param.roleCfgId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.roleCfgId);
		param.txtId = ParamBaseCfgLoader.ListTo<int>(ps, 1, param.txtId);
		param.showTime = ParamBaseCfgLoader.ListTo<int>(ps, 2, param.showTime);
		return param;
	}
}
