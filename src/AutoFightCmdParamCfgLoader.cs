/// <summary>
/// Builds an AutoFightCmd whose autoFight flag is converted to bool from ps entry 0.
/// </summary>
public class AutoFightCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		AutoFightCmd autoFightCmd = new AutoFightCmd();
		autoFightCmd.autoFight = ParamBaseCfgLoader.ListTo<bool>(ps, 0, autoFightCmd.autoFight);
		return autoFightCmd;
	}
}
