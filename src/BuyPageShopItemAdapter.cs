/*
 * Gives the buy list the ShopItemModels of one shop type and zone, read from ShopService each time
 * data is organised. For the hot-sell zone the list is reordered: items with ban type 3 and
 * nothing left to buy go to the end, and the rest follow sortWeight. SetParam and enabling both
 * refresh the list and tell the right part that the selection changed. After each view update the
 * current selection is clicked again.
 */
using System;
using System.Collections.Generic;

public class BuyPageShopItemAdapter : AdapterBase
{
	int shopType;
	int shopZone;
	public BuyPageRightPart right;

	List<ShopItemModel> items;

    protected override void DoEnable()
    {
        base.DoEnable();
        if (right != null)
        {
            right.OnClickItemChange();
        }
        Refresh();
    }

    protected override void OnOrganizeData()
	{
		base.OnOrganizeData();

		items = Singleton<ShopService>.instance.shop.GetItemsByShopTypeNShopZone(shopType, shopZone);

        //运营活动排序
        if (shopZone.Equals(Singleton<UIDefCfg>.instance.ShopHotSellModelID) && items != null && items.Count > 0)
        {
            // Items with banType 3 and canBuyCount 0 compare after all others and equal to each
            // other. For example, a sold-out item with weight 1 still comes after an available
            // item with weight 2.
            items.Sort((l, r) =>
            {
                if (l.banType.Equals(3) && l.canBuyCount.Equals(0))
                {
                    if (r.banType.Equals(3) && r.canBuyCount.Equals(0))
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if (r.banType.Equals(3) && r.canBuyCount.Equals(0))
                {
                    if (l.banType.Equals(3) && l.canBuyCount.Equals(0))
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    //按固定排序在前端
                    return l.sortWeight.CompareTo(r.sortWeight);
                }
            });
        }

        data = items.ConvertAll<ModelBase>(x => x);
	}

	protected override void DoUpdateExtViewModel ()
	{
		base.DoUpdateExtViewModel();

        SimulationClickSel();
    }

	public void SetParam(int shopType, int shopZone)
	{
		this.shopType = shopType;
		this.shopZone = shopZone;
		// ResetParam runs before Refresh, so the list is rebuilt for the new type and zone after
		// the adapter's reset.
		ResetParam();
        Refresh();
        if (right != null)
        {
			right.OnClickItemChange();
        }
	}
}
