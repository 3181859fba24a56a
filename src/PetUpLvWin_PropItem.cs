/*
 * A row for one level-up item. DoUpdateView hides the row when there is no PlayerItemModel;
 * otherwise it shows a one-count preview of the item and enables the use button only when the
 * package holds at least one. Clicking the row opens the tips, the use button forwards the cfgId
 * to the parent window's UseItem, and the add button opens the get-item window. The row refreshes
 * on every package item change.
 */
using UnityEngine;

public class PetUpLvWin_PropItem : UIViewModelBase
{
    public Package_PropItem propItem;
    public ButtonModel mUseBtn;

    /// <summary>
    /// Cached by DoUpdateView and read by OnClick, so the tips open only for items the player owns.
    /// </summary>
    private bool isExistItem;

    protected override void Awake()
    {
        base.Awake();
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
        var mModel = datumAs<PlayerItemModel>();
        // The row hides itself rather than showing an empty slot.
        gameObject.SetActive(mModel != null);

        if (mModel == null)
            return;

        var itemInfo = new ItemInfoModel(mModel.cfgId, 1, itemBindType.all);
        SetViewDatum(propItem, itemInfo.item);

        if (propItem != null)
        {
            propItem.SetConsume(itemInfo.itemCount, 0);
            propItem.UpdatePropName();
        }

        // Counts every bind type. Example: 0 owned disables the use button and makes a row click
        // do nothing.
        long ownCount = PackageService.GetItemCountById(mModel.cfgId, itemBindType.all, true);
        isExistItem = ownCount > 0;
        mUseBtn.SetBtnState(isExistItem);
    }

    protected override void OnClick()
    {
        base.OnClick();

        if (!isExistItem)
        {
            return;
        }
        var mModel = datumAs<PlayerItemModel>();
        if (mModel == null)
            return;

        UIDefWinService.ShowTips(mModel);

    }

    void OnClickUseBtn(ButtonModel btn)
    {
        var mModel = datumAs<PlayerItemModel>();
        if (mModel == null)
            return;

        NotifyParentWin("UseItem", mModel.cfgId);
    }

    void OnClickAddBtn(ButtonModel btn)
    {
        var mModel = datumAs<PlayerItemModel>();
        if (mModel == null)
            return;

        Singleton<GetItemService>.instance.OpenGetItemWin(mModel.cfgId);
    }
}
