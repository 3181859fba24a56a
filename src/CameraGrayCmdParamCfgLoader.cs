/// <summary>
/// Builds a new CameraGrayCmd without reading anything from ps.
/// </summary>
public class CameraGrayCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CameraGrayCmd cameraGrayCmd = new CameraGrayCmd();
		return cameraGrayCmd;
	}
}
