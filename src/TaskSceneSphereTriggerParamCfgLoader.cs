/// <summary>
/// Builds a TaskSceneSphereTrigger with mapId as an int at position 0, pos and rot parsed by
/// ListToVector3 from positions 1 and 2, and radius as a float from position 3. radius is assigned
/// first.
/// </summary>
public class TaskSceneSphereTriggerParamCfgLoader : ParamBaseCfgLoader
{
	public TaskSceneSphereTriggerParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		TaskSceneSphereTrigger param = new TaskSceneSphereTrigger();
		param.radius = ParamBaseCfgLoader.ListTo<float>(ps, 3, param.radius);
		param.mapId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.mapId);
		param.pos = ParamBaseCfgLoader.ListToVector3(ps, 1, param.pos);
		param.rot = ParamBaseCfgLoader.ListToVector3(ps, 2, param.rot);
		return param;
	}
}
