/*
 * Holds one sweep config row with its open level, item id and message ids. After loading, it
 * parses the award and consume strings into item lists.
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_sweep_sweep")]
public class SweepModel :ModelBase
{
	[ModelField("open_level")]
    public int openLevel;
	[ModelField("award_list")]
    public string awardListStr;
    public List<ItemInfoModel> awardList;
	[ModelField("item_id")]
    public int itemId;
	[ModelField("consume")]
    public string consumeStr;
    public List<ItemInfoModel> consumeList;
	[ModelField("message_id")]
    public int messageId;
	[ModelField("not_level_enougth")]
    public int notLevelEnougth;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Both lists are null until this runs, and they are rebuilt from the raw strings on each
        // load.
        MathHelper.ParseItemStr(awardListStr, out awardList);
        MathHelper.ParseItemStr(consumeStr, out consumeList);
    }
}
