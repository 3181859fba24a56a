/// <summary>
/// Builds a new CheckCloseTips and returns it; the ps array goes unread.
/// </summary>
public class CheckCloseTipsParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckCloseTips checkCloseTips = new CheckCloseTips();
		return checkCloseTips;
	}
}
