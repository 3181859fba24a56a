/// <summary>
/// Builds a CloseLevelGuideCmd whose mGuideId is converted to int from ps entry 0 through ListTo.
/// </summary>
public class CloseLevelGuideCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CloseLevelGuideCmd closeLevelGuideCmd = new CloseLevelGuideCmd();
		closeLevelGuideCmd.mGuideId = ParamBaseCfgLoader.ListTo<int>(ps, 0, closeLevelGuideCmd.mGuideId);
		return closeLevelGuideCmd;
	}
}
