/// <summary>
/// Builds a SwitchPanelCmd whose panelId is read as an int from position 0 of ps.
/// </summary>
public class SwitchPanelCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SwitchPanelCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SwitchPanelCmd param = new SwitchPanelCmd();
		param.panelId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.panelId);
		return param;
	}
}
