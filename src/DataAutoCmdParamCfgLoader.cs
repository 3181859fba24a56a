/// <summary>
/// Builds a DataAutoCmd with modelType converted to int from ps entry 0 and modelIndex from entry
/// 1.
/// </summary>
public class DataAutoCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		DataAutoCmd dataAutoCmd = new DataAutoCmd();
		dataAutoCmd.modelType = ParamBaseCfgLoader.ListTo<int>(ps, 0, dataAutoCmd.modelType);
		dataAutoCmd.modelIndex = ParamBaseCfgLoader.ListTo<int>(ps, 1, dataAutoCmd.modelIndex);
		return dataAutoCmd;
	}
}
