/// <summary>
/// Builds a ChangeSceneObjStateCmd, reading sceneCondId as an int from ps entry 0 and the show flag
/// as a bool from entry 1.
/// </summary>
public class ChangeSceneObjStateCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ChangeSceneObjStateCmd changeSceneObjStateCmd = new ChangeSceneObjStateCmd();
		changeSceneObjStateCmd.sceneCondId = ParamBaseCfgLoader.ListTo<int>(ps, 0, changeSceneObjStateCmd.sceneCondId);
		changeSceneObjStateCmd.show = ParamBaseCfgLoader.ListTo<bool>(ps, 1, changeSceneObjStateCmd.show);
		return changeSceneObjStateCmd;
	}
}
