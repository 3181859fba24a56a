/// <summary>
/// Builds a new CheckIsCanOpenDianShi and returns it; no value is read from ps.
/// </summary>
public class CheckIsCanOpenDianShiParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckIsCanOpenDianShi checkIsCanOpenDianShi = new CheckIsCanOpenDianShi();
		return checkIsCanOpenDianShi;
	}
}
