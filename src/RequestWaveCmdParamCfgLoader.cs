/// <summary>
/// Builds a RequestWaveCmd whose wave number is read as an int from position 0 of ps.
/// </summary>
public class RequestWaveCmdParamCfgLoader : ParamBaseCfgLoader
{
	public RequestWaveCmdParamCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(string[] ps)
	{
		RequestWaveCmd param = new RequestWaveCmd();
		param.wave = ParamBaseCfgLoader.ListTo<int>(ps, 0, param.wave);
		return param;
	}
}
