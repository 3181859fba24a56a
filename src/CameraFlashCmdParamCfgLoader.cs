/// <summary>
/// Builds a CameraFlashCmd with mode read as an int from ps entry 0, then amount and time read as
/// floats from entries 1 and 2.
/// </summary>
public class CameraFlashCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CameraFlashCmd cameraFlashCmd = new CameraFlashCmd();
		cameraFlashCmd.mode = ParamBaseCfgLoader.ListTo<int>(ps, 0, cameraFlashCmd.mode);
		cameraFlashCmd.amount = ParamBaseCfgLoader.ListTo<float>(ps, 1, cameraFlashCmd.amount);
		cameraFlashCmd.time = ParamBaseCfgLoader.ListTo<float>(ps, 2, cameraFlashCmd.time);
		return cameraFlashCmd;
	}
}
