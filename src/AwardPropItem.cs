/*
 * Shows one reward item. The first DoUpdateView loads the shared prop-item prefab, attaches one
 * instance under this object and scales it. Later updates reuse that instance and fill it from an
 * ItemInfoModel lite datum.
 */
using UnityEngine;
public class AwardPropItem : UIViewModelBase
{
    public bool isShowName = false;
    public bool isShowNum = true;
    public Package_PropItem mProp;
    public UnityEngine.Vector3 propItemLocalScale = new Vector3(1, 1, 1);
    public UIPropService.PROP_SHOW_OPERATION showOperation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_AWARD;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // The prop item is created only once, and only if loading and adding it succeed; otherwise
        // UpdatePropItem returns early.
        if (mProp == null)
        {
            var prefab = UILoadPrefabService.LoadPropItem();
            if (prefab != null)
            {
                mProp = UIService.AddObject<Package_PropItem>(gameObject, prefab);
                if (mProp != null)
                {
                    mProp.transform.localScale = propItemLocalScale;
                    mProp.SetPropShowOpeation = showOperation;
                }
            }
        }
        if (liteDatumIs<ItemInfoModel>()) { UpdatePropItem(liteDatumAs<ItemInfoModel>()); }
    }

    protected void UpdatePropItem(ItemInfoModel itemInfo)
    {
        if (mProp == null)
            return;
        //道具
        ItemModelBase curItemInfo = null;
        long itemCount = 0;
        var curItembindType = itemBindType.all;
        if (itemInfo != null)
        {
            curItemInfo = itemInfo.item;
            // Drop entries show dropMin, award entries show itemCount, and any other info type
            // shows 0. For example, a drop with dropMin 2 shows 2.
            if (itemInfo.infoType == itemInfoType.drop)
            {
                itemCount = itemInfo.dropMin;
            }
            else if (itemInfo.infoType == itemInfoType.award)
            {
                itemCount = itemInfo.itemCount;
            }
            curItembindType = itemInfo.bindType;
        }

        // A null itemInfo clears the datum and shows count 0 with bind type all.
        mProp.datum = curItemInfo;
        mProp.SetAwardCount(itemCount, curItembindType);
        //道具名称
        if (isShowName)
        {
            mProp.UpdatePropName();
        }
        // The count label follows isShowNum on every update, whatever the count is.
        SetGameObjectState(mProp.mNumLab, isShowNum);
    }
}
