/// <summary>
/// Builds a ChapterAutoCmd whose chapterId is converted to int from ps entry 0 via ListTo.
/// </summary>
public class ChapterAutoCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ChapterAutoCmd chapterAutoCmd = new ChapterAutoCmd();
		chapterAutoCmd.chapterId = ParamBaseCfgLoader.ListTo<int>(ps, 0, chapterAutoCmd.chapterId);
		return chapterAutoCmd;
	}
}
