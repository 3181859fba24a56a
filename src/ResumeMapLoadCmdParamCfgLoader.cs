/// <summary>
/// Returns a new ResumeMapLoadCmd; nothing in ps is read.
/// </summary>
public class ResumeMapLoadCmdParamCfgLoader : ParamBaseCfgLoader
{
	public ResumeMapLoadCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ResumeMapLoadCmd param = new ResumeMapLoadCmd();
		return param;
	}
}
