/*
 * Config row from the named CSV table that ties an add-item button to a special-shop purchase and
 * the text ids of its window.
 */
using UnityEngine;

[CSVModel("conf_cli_common_consume_item_add_item2")]
public class CommonAddItem2Model : LiteModel
{
    //特殊商品购买ID
    [ModelField("special_shop_buy_id")]
    public int specialShopBuyId;

    //左按钮
    [ModelField("left_btnStrId")]
    public int leftBtnTxtId;
    //右按钮
    [ModelField("right_btnStrId")]
    public int rightBtnTxtId;
    //成功提示
    [ModelField("success_txt_id")]
    public int successTxtId;
}
