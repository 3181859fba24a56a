/*
 * Configuration row for a marriage rank: after loading, the consume and get item strings are
 * parsed into their two item lists, which stay unset until DoCfgLoaded runs.
 */
using System.Collections.Generic;

[CSVModel("conf_cli_marry_rank")]
public class MarriageRankModel: LiteModel
{
    [ModelField("consume_item_list")]
    public string consumeItemListStr;
    public List<ItemInfoModel> consumeItemList;
    [ModelField("get_item_list")]
    public string getItemListStr;
    public List<ItemInfoModel> getItemList;
    [ModelField("is_hot")]
    public bool isHot;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        MathHelper.ParseItemStr(consumeItemListStr, out consumeItemList);
        MathHelper.ParseItemStr(getItemListStr, out getItemList);

    }
}
