/*
 * Row fields that SweepModelCSVCfgLoader.DoFillModel copies in from like-named sheet columns.
 */
using UnityEngine;

public partial class SweepModel : ModelBase<SweepModel>
{
	public int openLevel;
	public string awardListStr;
	public int itemId;
	public string consumeStr;
	public int messageId;
	public int notLevelEnougth;
}
