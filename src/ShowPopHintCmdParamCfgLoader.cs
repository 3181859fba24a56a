/// <summary>
/// Builds a ShowPopHintCmd with textId read as an int from position 0 and param read as a string
/// from position 1 of ps.
/// </summary>
public class ShowPopHintCmdParamCfgLoader : ParamBaseCfgLoader
{
	public ShowPopHintCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ShowPopHintCmd param = new ShowPopHintCmd();
		param.textId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.textId);
		param.param = ParamBaseCfgLoader.ListTo<string>(ps, 1, param.param);
		return param;
	}
}
