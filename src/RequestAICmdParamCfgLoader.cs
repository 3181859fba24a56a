/// <summary>
/// Builds a RequestAICmd whose ai flag is read as a bool from position 0 of ps.
/// </summary>
public class RequestAICmdParamCfgLoader : ParamBaseCfgLoader
{
	public RequestAICmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RequestAICmd param = new RequestAICmd();
		param.ai = ParamBaseCfgLoader.ListTo<bool>(ps, 0, param.ai);
		return param;
	}
}
