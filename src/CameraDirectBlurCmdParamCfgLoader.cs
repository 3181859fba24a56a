/// <summary>
/// Builds a CameraDirectBlurCmd: ps entries 0, 1 and 2 are converted to float for time, dis and
/// strength, while entry 3 is converted to int for textureScale, so only the fourth value is read
/// as an integer.
/// </summary>
public class CameraDirectBlurCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CameraDirectBlurCmd cameraDirectBlurCmd = new CameraDirectBlurCmd();
		cameraDirectBlurCmd.time = ParamBaseCfgLoader.ListTo<float>(ps, 0, cameraDirectBlurCmd.time);
		cameraDirectBlurCmd.dis = ParamBaseCfgLoader.ListTo<float>(ps, 1, cameraDirectBlurCmd.dis);
		cameraDirectBlurCmd.strength = ParamBaseCfgLoader.ListTo<float>(ps, 2, cameraDirectBlurCmd.strength);
		cameraDirectBlurCmd.textureScale = ParamBaseCfgLoader.ListTo<int>(ps, 3, cameraDirectBlurCmd.textureScale);
		return cameraDirectBlurCmd;
	}
}
