/*
 * Shop product built from a server charge item; the displayed price comes from the SDK, and
 * first-purchase rewards are copied into item models.
 */
using UnityEngine;
using System.Collections.Generic;
using GameSprotoType;

[InstModelAttribute("ProductModel", typeof(int))]
public class ProductModel : LiteModel
{
    public string nameStr;
    public string descStr;
    private double mPrice;
    public double relPrice
    {
        get { return mPrice; }
    }

    public string productIdAlias;
    public List<ItemInfoModel> awardsList;

    public void SetByCfg(GameS2CSprotoType.charge_shop_item item)
    {
        this.cfgId = (int)item.id;
        nameStr = item.name;
        descStr = item.desc;
        // The server price is divided by 100 before the SDK is asked for a price for this id and
        // alias, so 600 goes in as 6.0.
        mPrice = ISDKInterface.instance.GetProductNewPrice(this.cfgId, item.ID_Alias, (double)item.price / 100f);
        productIdAlias = item.ID_Alias;
        // awardsList is rebuilt only when the item has a first-purchase list; otherwise it keeps
        // its earlier value.
        if(item.HasFirst_item_list)
        {
            awardsList = new List<ItemInfoModel>();
            for(int i = 0, max = item.first_item_list.Count; i < max; i++)
            {
                ItemInfoModel model = new ItemInfoModel((int)item.first_item_list[i].itemid, (int)item.first_item_list[i].itemcount, (itemBindType)(int)item.first_item_list[i].bind);
                awardsList.Add(model);
            }
        }
        NotifyDatumChange();
    }
}
