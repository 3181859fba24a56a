/// <summary>
/// Builds a RequestTriggerCmd whose triggerId is read as an int from position 0 of ps.
/// </summary>
public class RequestTriggerCmdParamCfgLoader : ParamBaseCfgLoader
{
	public RequestTriggerCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RequestTriggerCmd param = new RequestTriggerCmd();
		param.triggerId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.triggerId);
		return param;
	}
}
