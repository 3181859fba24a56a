/*
 * A click buys one special-shop item configured for this button. The id set by InitId finds a
 * CommonAddItem2Model, and its special-shop id leads to the buy model. The VIP purchase limit is
 * checked against the count already bought, and then a cost window asks for confirmation before
 * the buy request is sent.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonAddItem2 : CommonAddItemBase
{
    public int addItemId;

    public override void InitId(int id)
    {
        base.InitId(id);
        addItemId = id;
    }

    protected override void OnClick()
    {
        base.OnClick();

        var m = SetService.FindElseCreateCommonAddItem2Model(addItemId, addItemId);
        if (m == null)
            return;
        var buyM = ShopService.specialShopBuyModelSet.GetModel(m.specialShopBuyId);
        if (buyM != null)
        {
            string name;
            int count;
            int costType;
            int buyedCount = Singleton<ShopService>.instance.GetBuyedCount(buyM.cfgId);//已购买次数
            int canBuyCount = CanBuyCountByVip(ZoneObjectService.selfVipLevel, buyM.banCountList);//可购买次数
            // A limit at or below the bought count blocks the buy: a limit of 3 with 3 already
            // bought shows the hint.
            if (canBuyCount <= buyedCount)
            {
                UIDefWinService.ShowPopHint(340056);
                return;
            }
            buyM.GetConsumeStrAndNum(out name, out count, out costType);
            // The window lists the single currency item and amount, and the description takes the
            // currency name as its parameter.
            var item = new ItemInfoModel(costType, count);
            string text = SysDefService.GetTextStrById(m.descId, new List<object>() {name});
            UIDefWinService.ShowCostItemsDefaultWin(text, new List<ItemInfoModel>(){item},
                (nouse, win) =>
                    {
                        GameFacade.QuestBuySpecialItem(buyM.cfgId, 1, (error) =>
                            {
                                // On a non-zero error code, the cost window stays open and no hint
                                // is shown.
                                if (error == 0)
                                {
                                    UIDefWinService.ShowPopHintByTextId(m.successTxtId);
                                    
                                    UIService.CloseWindow(win);
                                }
                            });
                    }, m.leftBtnTxtId, m.rightBtnTxtId);

        }
    }

    /// <summary>
    /// The list is indexed by VIP level: [0,1,3] at level 2 gives 3, and a level past the list's end
    /// uses the last entry. An empty or null list gives 0, meaning nothing can be bought.
    /// </summary>
    private int CanBuyCountByVip(int vipLv, List<int> countList)
    {
        int count = 0;
        if (countList != null && countList.Count > 0)
        {
            count = countList[Mathf.Min(vipLv, countList.Count - 1)];
        }
        return count;
    }
}
