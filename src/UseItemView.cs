
/// <summary>
/// Popup view for one inventory item. A new datum updates the cached uid and config id, feeds the
/// preview prop item, and shows the put-on button for equipment or the use button otherwise. Use
/// needs a PlayerItemModel that passes CheckCanUse. Put-on needs a PlayerEquipmentModel that passes
/// CheckCanPutOn, and its send callback shows a hint and plays the equip effect for that part.
/// Closing is delegated by raising UILogicService.CloseUseItemViewEvt with the cached uid.
/// </summary>
public class UseItemView : UIViewModelBase
{
    public string itemUid { get; private set; }
    public int itemCfgId { get; private set; }

    public ButtonModel mUseBtn;
    public ButtonModel mPutOnBtn;
    public bool toCloseSelf;

    public Package_PropItem propItem;

    protected override void Awake()
    {
        base.Awake();

        if (null != propItem)
            propItem.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_PREVIEW_ITEM;
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        // Cached so CloseSelf can name the item in the close event; both fall back to an empty
        // string and 0 without a datum.
        itemUid     = datum != null ? datum.uid : string.Empty;
        itemCfgId   = datum != null ? datum.cfgId : 0;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (datum == null)
            return;

        var item = this.datumAs<ItemModelBase>();
        if (propItem != null)
            propItem.datum = datum;

        mPutOnBtn.gameObject.SetActive(item.type == ItemType.EQUIPMENT);
        mUseBtn.gameObject.SetActive(item.type != ItemType.EQUIPMENT);
    }
    
    /// <summary>
    /// 关闭弹出界面
    /// </summary>
    void OnClickCloseViewBtn(ButtonModel btn)
    {
        CloseSelf();
    }

    /// <summary>
    /// 使用物品
    /// </summary>
    void OnClickUseItemBtn(ButtonModel btn)
    {
        ItemModelBase item = this.datumAs<ItemModelBase>();
        if (item != null)
        {
            // Only PROP and GIFT items are used here; other types do nothing, and a missing item
            // closes the view.
            if (item.type == ItemType.PROP || item.type == ItemType.GIFT)
            {
                // it is item container.
                var prop = this.datumAs<PlayerItemModel>();

                if (prop != null)
                {
                    OperationResult checkError = prop.CheckCanUse();

                    // On failure the result tips show and the view stays open.
                    if (checkError.success)
                    {
                        prop.UseItem();
                        if (toCloseSelf)
                            CloseSelf();
                    }
                    else
                    {
                        UILogicService.ShowOperationResultTips(checkError);
                    }
                }
            }
        }
        else
            CloseSelf();
    }

    
    void OnClickPutOnBtn(ButtonModel btn)
    {
        var equip = this.datumAs<PlayerEquipmentModel>();

        if (equip != null)
        {
            OperationResult check = equip.CheckCanPutOn();
            if (check.success)
            {
                equip.SendPutOn(() =>
                {
                    UIDefWinService.ShowPopHintByTextId(10000);
                    if (null != UILogicService.PlayEquipedSuccEffect)
                        UILogicService.PlayEquipedSuccEffect(equip.equipPart);
                });
            }
            else
            {
                UILogicService.ShowOperationResultTips(check);
            }
        }
    }

    /// <summary>
    /// Raises CloseUseItemViewEvt with itemUid so a listener does the closing; with no listener
    /// nothing happens.
    /// </summary>
    void CloseSelf()
    {
        if (null != UILogicService.CloseUseItemViewEvt)
            UILogicService.CloseUseItemViewEvt(itemUid);
    }
}
