/// <summary>
/// description:合成页面右侧合成后物品
/// </summary>

public class ItemComposeWin_RightComposite : UIViewModelBase
{
    public Package_PropItem propItem;
    public LabelModel itemNumberLab;
    public LabelModel itemNameLab;
    public UIPropService.PROP_SHOW_OPERATION showType;
    private ItemModelBase mItem;


    protected override void Awake()
    {
    }

    protected override void OnDestroy()
    {
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // The window sets this liteDatum to the composite's produced item.
        ItemInfoModel data = this.liteDatumAs<ItemInfoModel>();
        if (data != null)
        {
            SetLabelData(itemNameLab, data.item.nameId);
            // Counts bound and non-bound items together. The number label appears only when more
            // than one is owned.
            int hasCount = (int)PackageService.GetItemCountById(data.itemId, itemBindType.all);
            SetGameObjectState(itemNumberLab, hasCount > 1);
            //进行重设刷新   
            SetLabelData(itemNumberLab, hasCount.ToString());

            // OnClick reads the item back from propItem to show its tips.
            propItem.datum = data.item;
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        mItem = propItem.datumAs<ItemModelBase>();
        if(mItem != null)
        {
            UIDefWinService.ShowPropTips(showType, mItem);
        }
    }
}
