/// <summary>
/// Builds a StoryAutoCmd whose storySceneId is read as an int from position 0 of ps.
/// </summary>
public class StoryAutoCmdParamCfgLoader : ParamBaseCfgLoader
{
	public StoryAutoCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		StoryAutoCmd param = new StoryAutoCmd();
		param.storySceneId = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.storySceneId);
		return param;
	}
}
