/*
 * Builds a JoinQuestion whose questionType is read as an Int32 from ps index 0.
 */
using UnityEngine;

public class JoinQuestionParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		JoinQuestion config = new JoinQuestion();
		config.questionType = ListTo<System.Int32>(ps, 0, config.questionType);
		return config;
	}
}
