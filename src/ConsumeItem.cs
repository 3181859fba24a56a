/*
 * Shows one consumption cost from an ItemInfoModel in liteDatum. When no item view is assigned,
 * Awake creates two hidden children, one from the consume prefab chosen by mConsumeStyle and one
 * from the coin prefab, and DoUpdateView shows only one of them. Otherwise the assigned view is
 * reused for every entry. Each package data change calls Refresh, so the shown counts follow the
 * inventory.
 */
using UnityEngine;

public class ConsumeItem : UIViewModelBase
{
    public enum ConsumeStyle
    {
        HaveName = 0,
        NoName = 1
    }

    public UIPropService.PROP_SHOW_OPERATION mPropShowOpeation =
        UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_CONSUME_TIPS;
    public bool showBind;
    public bool divSpecial = true;
    /// <summary>
    /// 当Awake时把数据刷新，否则可能会出现识别到ItemModelBase==null而绘制通用道具动画特效的情况
    /// </summary>
    public bool awakeFresh;
    public Package_PropItem item;

    public ConsumeStyle mConsumeStyle;
    private GameObject mPrefab;
    private Package_PropItem mPropItem;
    private Package_PropItem mCoinItem;

    /// <summary>
    /// Each width is this view's widget width, read right after that child is added. DoUpdateView
    /// reapplies the width that belongs to whichever child it shows.
    /// </summary>
    private int mPropItemWidth = 0;
    private int mCoinItemWidth = 0;

    protected override void Awake()
    {
        base.Awake();

        if (item == null)
        {
            mPrefab = UILoadPrefabService.LoadPropItemConsume(mConsumeStyle);

            GameObject vItemObj = UIService.AddObject(gameObject, mPrefab);
            if (vItemObj != null)
            {
                mPropItem = vItemObj.GetComponent<Package_PropItem>();
                mPropItem.SetPropShowOpeation = mPropShowOpeation;

                // Both children start hidden; DoUpdateView activates the one that matches the
                // data.
                mPropItem.gameObject.SetActive(false);

                if (widget != null)
                {
                    mPropItemWidth = widget.width;
                }
            }

            mPrefab = UILoadPrefabService.LoadPropItemCoin();
            vItemObj = UIService.AddObject(gameObject, mPrefab);
            if (vItemObj != null)
            {
                mCoinItem = vItemObj.GetComponent<Package_PropItem>();
                mCoinItem.SetPropShowOpeation = mPropShowOpeation;

                mCoinItem.gameObject.SetActive(false);

                if (widget != null)
                {
                    mCoinItemWidth = widget.width;
                }
            }
        }
        else
        {
            item.SetPropShowOpeation = mPropShowOpeation;
        }
        if (awakeFresh)
        {
            Refresh();
        }

        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Returns early when no child was created and no view was assigned, because there is
        // nothing to draw into.
        if (mPropItem == null && mCoinItem == null && item == null)
        {
            return;
        }

        ItemModelBase vItem = null;
        long vCount = 0;
        itemBindType vBindType = itemBindType.all;

        // When the cast gives null, vItem stays null, vCount stays 0 and vBindType stays all.
        ItemInfoModel vItemInfo = CustConvert.CastTo(liteDatum, (ItemInfoModel) null);
        if (vItemInfo != null)
        {
            vItem = vItemInfo.item;
            vCount = vItemInfo.itemCount;
            vBindType = vItemInfo.bindType;
        }

        if (item == null)
        {
            // Items of type 1 go to the coin child when divSpecial is on. Every other case,
            // including a null item, uses the prop child.
            if (vItem != null && vItem.type.Equals(1) && divSpecial)
            {
                mPropItem.gameObject.SetActive(false);
                mCoinItem.gameObject.SetActive(true);

                mCoinItem.datum = vItem;
                mCoinItem.SetConsume(vCount, 0, vBindType, 14);
                mCoinItem.UpdatePropName();

                if (widget != null)
                {
                    widget.SetDimensions(mCoinItemWidth, widget.height);
                }
            }
            else
            {
                mCoinItem.gameObject.SetActive(false);
                mPropItem.gameObject.SetActive(true);

                mPropItem.datum = vItem;

                // With showBind, the cost is drawn for all bind types. The binding marker lights
                // whenever the player holds any bound copy of this config id, whatever the entry's
                // own bind type.
                if(showBind)
                {
                    mPropItem.SetConsume(vCount, 0, itemBindType.all, mConsumeStyle.Equals(ConsumeStyle.HaveName) ? 17 : 14);

                    var count = vItem != null ? PackageService.GetItemCountById(vItem.cfgId,itemBindType.bind, false) : 0;
                    SetGameObjectState(mPropItem.mBinding,count > 0);
                }
                else
                {
                    mPropItem.SetConsume(vCount, 0, vBindType, mConsumeStyle.Equals(ConsumeStyle.HaveName) ? 17 : 14);
                }

                // In the prop child, the name is only refreshed for the HaveName style. The coin
                // child and the assigned view always refresh it.
                if (mConsumeStyle.Equals(ConsumeStyle.HaveName))
                {
                    mPropItem.UpdatePropName();
                }

                if (widget != null)
                {
                    widget.SetDimensions(mPropItemWidth, widget.height);
                }
            }
        }
        else
        {
            // With an assigned view there is no split by item type: every entry uses this one
            // view.
            item.datum = vItem;
            item.SetConsume(vCount, 0, vBindType, mConsumeStyle.Equals(ConsumeStyle.HaveName) ? 17 : 14);
            item.UpdatePropName();
        }
    }
}
