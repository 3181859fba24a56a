/// <summary>
/// Returns a new RequestMapOverCmd; nothing in ps is read.
/// </summary>
public class RequestMapOverCmdParamCfgLoader : ParamBaseCfgLoader
{
	public RequestMapOverCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RequestMapOverCmd param = new RequestMapOverCmd();
		return param;
	}
}
