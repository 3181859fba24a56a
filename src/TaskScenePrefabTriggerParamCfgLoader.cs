/// <summary>
/// Builds a TaskScenePrefabTrigger with mapId as an int at position 0, pos and rot parsed by
/// ListToVector3 from positions 1 and 2, and prefabName as a string from position 3. prefabName is
/// assigned first.
/// </summary>
public class TaskScenePrefabTriggerParamCfgLoader : ParamBaseCfgLoader
{
	public TaskScenePrefabTriggerParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskScenePrefabTrigger param = new TaskScenePrefabTrigger();
		param.prefabName = ParamBaseCfgLoader.ListTo<string>(ps, 3, param.prefabName);
		param.mapId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.mapId);
		param.pos = ParamBaseCfgLoader.ListToVector3(ps, 1, param.pos);
		param.rot = ParamBaseCfgLoader.ListToVector3(ps, 2, param.rot);
		return param;
	}
}
