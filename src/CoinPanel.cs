/*
 * Shows an item's icon and an owned-versus-required count for the ContainerItem bound as this
 * view's data, and switches the count label's color when the owned amount falls short.
 * DoUpdateView reads the bound item, caches its id and config, sets the icon and then writes the
 * count. When isListenPropRefresh is set, Start adds Refresh to the package data-change event and
 * DoOnDestroy removes it, so the panel redraws as the inventory changes. Clicking the panel opens
 * the get-item window for the cached id.
 */
using System.Collections.Generic;

public class CoinPanel : UIViewModelBase {

    public UISprite coinIcon;
    public LabelModel numLab;
    public ButtonModel addBtn;

    public CoinPanelModel PanelModel;

    /// <summary>
    /// 会员优惠
    /// </summary>
    public bool isVipNum = false;
    /// <summary>
    /// When false, a shortfall keeps the label's current color instead of applying the second
    /// color.
    /// </summary>
    public bool isChange = true;

    public int defaultTextId = 60001;

    public int consumeTextId = 60002;
    public bool addConvertItem = true;

    /// <summary>
    /// 是否监听道具数量刷新
    /// </summary>
    public bool isListenPropRefresh = true;

    public CoinPanel() : base() {
     
    }

    ContainerItem mItem;

    ItemCfgModel mCfgItem;

    int mItemCfgId;

    protected override void Start()
    {
        base.Start();
        if (isListenPropRefresh)
        {
            PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
        }
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (isListenPropRefresh)
        {
            PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mItem = this.liteDatumAs<ContainerItem>();
        if (mItem != null)
        {
            mItemCfgId = mItem.id;
            mCfgItem = ItemService.GetItemCfg(mItemCfgId);
            SetShowIcon();
        }
        // With isVipNum set, the count is not rewritten here, so the label keeps its last text.
        if(!isVipNum)
            UpdateNum();
    }

    public bool isNumConvert = false;

    void UpdateNum()
    {
        long num = 0;
        if (mItem != null)
        {
            if (mItem.isGetPackageCount)
            {
                num = PackageService.GetItemCountById(mItemCfgId, mItem.type, addConvertItem);
            }
            else
            {
                // Without a package lookup, the amount shown is consumeCount itself, so it always
                // meets the requirement and gets the first color.
                num = mItem.consumeCount;
            }
        }
        SetDisplayNum(num);
    }

    void SetDisplayNum(long num)
    {
        // Text id precedence: a positive numLab.textId wins; otherwise consumeTextId is used for
        // WithConsume and defaultTextId for anything else.
        int textId = defaultTextId;
        switch (PanelModel)
        { 
            case CoinPanelModel.WithConsume:
            textId = consumeTextId;
                break;
        }


        if (mItem != null)
        {
            if (numLab.textId > 0)
                textId = numLab.textId;

            if (!isNumConvert)
            {
                numLab.SetText(textId, new List<object>() { num, mItem.consumeCount });
            }
            else
            {
                SetLabelData(numLab,textId, new List<object>() {  MathHelper.NumConvertUnit(num), MathHelper.NumConvertUnit(mItem.consumeCount) });
            }

            // Example: owning 5 of a required 3 gives the first color; owning 2 of 3 gives the
            // second color, but only if isChange is set.
            if (num >= mItem.consumeCount)
            {
                numLab.SetTextModelColor1();
            }
            else
            {
                if(isChange)
                    numLab.SetTextModelColor2();
            }
        }
        else
        {
            numLab.SetTextModelColor1();
        }
    }

    void SetShowIcon()
    {
        if (mCfgItem != null)
            coinIcon.spriteName = mCfgItem.icon;
    }

    void OnClickAddBtn(ButtonModel btn)
    {
        if (mCfgItem != null)
            mCfgItem.ExcuteGotoCmd(null);
    }

    protected override void OnClick()
    {
        base.OnClick();
        Singleton<GetItemService>.instance.OpenGetItemWin(mItemCfgId);

    }
}
