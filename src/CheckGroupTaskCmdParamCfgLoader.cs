/// <summary>
/// Builds a new CheckGroupTaskCmd without reading any ps entries.
/// </summary>
public class CheckGroupTaskCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckGroupTaskCmd checkGroupTaskCmd = new CheckGroupTaskCmd();
		return checkGroupTaskCmd;
	}
}
