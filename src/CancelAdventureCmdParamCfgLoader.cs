/// <summary>
/// Builds a new CancelAdventureCmd; the ps array is not read.
/// </summary>
public class CancelAdventureCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CancelAdventureCmd cancelAdventureCmd = new CancelAdventureCmd();
		return cancelAdventureCmd;
	}
}
