/// <summary>
/// Returns a new SendMarriageCardCmd; nothing in ps is read.
/// </summary>
public class SendMarriageCardCmdParamCfgLoader : ParamBaseCfgLoader
{
	public SendMarriageCardCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		SendMarriageCardCmd param = new SendMarriageCardCmd();
		return param;
	}
}
