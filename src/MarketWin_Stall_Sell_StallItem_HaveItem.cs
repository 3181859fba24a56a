/*
 * Stall slot that holds an item for sale. Awake instantiates the shared prop-item prefab under
 * itemWidget and puts it in market display mode. DoUpdateView fills it from a
 * MarketStallSellItemModel: the item, its name colored by quality, the consume item's icon, the
 * price and the expired marker.
 */
using UnityEngine;

public class MarketWin_Stall_Sell_StallItem_HaveItem : FragmentModel
{
    public UIWidget itemWidget;
    public LabelModel nameLab;
    public UISprite consumeIcon;
    public LabelModel priceLab;
    public UISprite expired;

    private Package_PropItem mItem;
    protected override void Awake()
    {
		base.Awake();
        // If the prefab does not load, mItem stays null.
        GameObject go = UILoadPrefabService.LoadPropItem();
        if (go != null)
        {
            mItem = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, go);
            mItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_MARKETITEM;
        }
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarketStallSellItemModel datum = datumAs<MarketStallSellItemModel>();
        if (datum != null)
        {
            mItem.datum = datum.item;
            SetLabelData(nameLab,datum.item != null ? datum.item.nameText : null);
            // The name is white when the item or its quality definition is missing.
            SetLabelColor(nameLab, datum.item != null && datum.item.QuaDef != null ? datum.item.QuaDef.quaColor : Color.white);

            // Uses an empty icon name when the stall config or its consume item config is missing.
            UIService.SetIcon(consumeIcon, datum.stallCfgModel != null && datum.stallCfgModel.consumeItemCfg != null ? datum.stallCfgModel.consumeItemCfg.icon : string.Empty);

            SetLabelData(priceLab, datum.price.ToString());

            SetGameObjectState(expired, datum.isExpired);
        }
    }
}
