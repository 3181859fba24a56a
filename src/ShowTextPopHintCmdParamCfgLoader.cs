/// <summary>
/// Builds a ShowTextPopHintCmd whose textId is read as an int from position 0 of ps.
/// </summary>
public class ShowTextPopHintCmdParamCfgLoader : ParamBaseCfgLoader
{
	public ShowTextPopHintCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ShowTextPopHintCmd param = new ShowTextPopHintCmd();
		param.textId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.textId);
		return param;
	}
}
