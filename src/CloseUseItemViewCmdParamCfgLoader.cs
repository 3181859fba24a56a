/// <summary>
/// Builds a new CloseUseItemViewCmd; the ps array is not read.
/// </summary>
public class CloseUseItemViewCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CloseUseItemViewCmd closeUseItemViewCmd = new CloseUseItemViewCmd();
		return closeUseItemViewCmd;
	}
}
