/*
 * Config row describing an item obtained by spending other items, along with the button and cost
 * text ids for its window.
 */
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_common_consume_item_consume_item")]
public class CommonConsumeItemModel : ModelBase
{
    //获取的道具ID
    [ModelField("get_ItemId")]
    public int getItemId;

    [ModelField("consumable_Items")]
    public string consumableItemStr;
    private List<ItemInfoModel> mConsumeItemList = null;
    public List<ItemInfoModel> consumeItemList
    {
        get
        {
            return mConsumeItemList;
        }
    }
    
    //左按钮
    [ModelField("left_btnStrId")]
    public int leftBtnStrId;
    //右按钮
    [ModelField("right_btnStrId")]
    public int rightBtnStrId;

    //消耗字符
    [ModelField("cost_descId")]
    public int costDescId;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        // The cost list stays null until this parse runs after the config loads, so it can only be
        // read after loading.
        MathHelper.ParseItemStr(consumableItemStr, out mConsumeItemList);
    }
}
