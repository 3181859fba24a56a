/// <summary>
/// Returns a new SetMapFinishCmd; nothing in ps is read.
/// </summary>
public class SetMapFinishCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SetMapFinishCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SetMapFinishCmd param = new SetMapFinishCmd();
		return param;
	}
}
