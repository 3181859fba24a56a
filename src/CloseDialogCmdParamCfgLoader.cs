/// <summary>
/// Builds a new CloseDialogCmd without reading the ps array.
/// </summary>
public class CloseDialogCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CloseDialogCmd closeDialogCmd = new CloseDialogCmd();
		return closeDialogCmd;
	}
}
