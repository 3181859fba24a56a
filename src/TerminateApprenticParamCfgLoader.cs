/// <summary>
/// Returns a new TerminateApprentic; nothing in ps is read.
/// </summary>
public class TerminateApprenticParamCfgLoader : ParamBaseCfgLoader
{
	public TerminateApprenticParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TerminateApprentic param = new TerminateApprentic();
		return param;
	}
}
