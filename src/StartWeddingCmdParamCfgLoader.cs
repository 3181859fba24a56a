/// <summary>
/// Returns a new StartWeddingCmd; nothing in ps is read.
/// </summary>
public class StartWeddingCmdParamCfgLoader : ParamBaseCfgLoader
{
	public StartWeddingCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		StartWeddingCmd param = new StartWeddingCmd();
		return param;
	}
}
