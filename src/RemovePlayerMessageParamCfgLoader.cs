/// <summary>
/// Builds a RemovePlayerMessage whose senderUid is taken as a string from position 0 of ps.
/// </summary>
public class RemovePlayerMessageParamCfgLoader : ParamBaseCfgLoader
{
	public RemovePlayerMessageParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RemovePlayerMessage param = new RemovePlayerMessage();
		param.senderUid = ParamBaseCfgLoader.ListTo<string>(ps, 0, param.senderUid);
		return param;
	}
}
