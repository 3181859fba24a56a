/// <summary>
/// Builds a CheckCanHelpGangCarry whose player_uid is taken as a string from ps entry 0 through
/// ListTo.
/// </summary>
public class CheckCanHelpGangCarryParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckCanHelpGangCarry checkCanHelpGangCarry = new CheckCanHelpGangCarry();
		checkCanHelpGangCarry.player_uid = ParamBaseCfgLoader.ListTo<string>(ps, 0, checkCanHelpGangCarry.player_uid);
		return checkCanHelpGangCarry;
	}
}
