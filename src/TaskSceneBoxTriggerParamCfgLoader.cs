/// <summary>
/// Builds a TaskSceneBoxTrigger with mapId as an int at position 0, then pos, rot and size each
/// parsed by ListToVector3 from positions 1, 2 and 3. size is assigned first but still uses the
/// fourth column.
/// </summary>
public class TaskSceneBoxTriggerParamCfgLoader : ParamBaseCfgLoader
{
	public TaskSceneBoxTriggerParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskSceneBoxTrigger param = new TaskSceneBoxTrigger();
		param.size = ParamBaseCfgLoader.ListToVector3(ps, 3, param.size);
		param.mapId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.mapId);
		param.pos = ParamBaseCfgLoader.ListToVector3(ps, 1, param.pos);
		param.rot = ParamBaseCfgLoader.ListToVector3(ps, 2, param.rot);
		return param;
	}
}
