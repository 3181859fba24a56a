/// <summary>
/// Returns a new SelectRoleCmd; ps is not read.
/// </summary>
public class SelectRoleCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SelectRoleCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SelectRoleCmd param = new SelectRoleCmd();
		return param;
	}
}
