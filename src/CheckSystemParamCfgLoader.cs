/// <summary>
/// Builds a CheckSystem, converting ps entry 0 to the int systemMenuId and entry 1 to the int
/// hintId.
/// </summary>
public class CheckSystemParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckSystem checkSystem = new CheckSystem();
		checkSystem.systemMenuId = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkSystem.systemMenuId);
		checkSystem.hintId = ParamBaseCfgLoader.ListTo<int>(ps, 1, checkSystem.hintId);
		return checkSystem;
	}
}
