/// <summary>
/// Returns a new ShowUIAndCameraCmd; nothing in ps is read.
/// </summary>
public class ShowUIAndCameraCmdParamCfgLoader : ParamBaseCfgLoader
{
	public ShowUIAndCameraCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		ShowUIAndCameraCmd param = new ShowUIAndCameraCmd();
		return param;
	}
}
