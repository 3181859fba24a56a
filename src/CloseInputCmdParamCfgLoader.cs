/// <summary>
/// Builds a CloseInputCmd with its value flag converted to bool from ps entry 0.
/// </summary>
public class CloseInputCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CloseInputCmd closeInputCmd = new CloseInputCmd();
		closeInputCmd.value = ParamBaseCfgLoader.ListTo<bool>(ps, 0, closeInputCmd.value);
		return closeInputCmd;
	}
}
