/*
 * Splits an operation's "shop" extension on semicolons and hands piece i to shop item i, and each
 * item then parses its own comma-separated fields.
 */
using System.Collections.Generic;

/// <summary>
/// 运营活动商店
/// </summary>
public class OperationShopView : OperationTargetBaseView
{
    public List<OperationShopItem> shopItemList;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (shopItemList == null)
        {
            return;
        }

        OperationModel model = this.datumAs<OperationModel>();

        if (model != null && null != model.extDic && model.extDic.ContainsKey("shop"))
        {
            List<string> argsArr = MathHelper.ParseStringList(model.extDic["shop"].ToString(), ';');

            for (int i = 0, imax = shopItemList.Count; i < imax; i++)
            {
                // Items beyond the last piece get an empty string, which leaves all their fields
                // 0. Null items are skipped. Without a "shop" entry, no item is refreshed.
                string dataStr = argsArr.Count > i ? argsArr[i] : string.Empty;

                if (null != shopItemList[i])
                {
                    shopItemList[i].SetData(dataStr);
                }
            }
        }
    }
}
