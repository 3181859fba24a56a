/// <summary>
/// Builds a new CloseCameraFlashCmd; nothing is read from ps.
/// </summary>
public class CloseCameraFlashCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CloseCameraFlashCmd closeCameraFlashCmd = new CloseCameraFlashCmd();
		return closeCameraFlashCmd;
	}
}
