/// <summary>
/// Builds a new CancelGrayCmd without taking any values from ps.
/// </summary>
public class CancelGrayCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CancelGrayCmd cancelGrayCmd = new CancelGrayCmd();
		return cancelGrayCmd;
	}
}
