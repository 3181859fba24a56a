/*
 * Shows the first entry of a consumption list in one item view, and hides the view when the list
 * is empty. The list comes from SetParam, and each package change calls Refresh so the shown
 * counts stay current. Awake sets itemView's show operation before any null check, so itemView
 * must be assigned.
 */
using System.Collections.Generic;
using UnityEngine;

public class ConsumeRepleaceableItem : FragmentModel 
{
    public Package_PropItem itemView;
    private List<ItemInfoModel> consumeList;
    public UIPropService.PROP_SHOW_OPERATION showOperation =
        UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_CONSUME_TIPS;
    
	#region 框架方法
    protected override void Awake()
    {
        base.Awake();
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
        itemView.SetPropShowOpeation = showOperation;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Nothing is drawn until both the view and a list exist.
        if (null == itemView || consumeList == null)
        { return; }

        ItemInfoModel item = consumeList.Find(delegate(ItemInfoModel x)
        {
             return (x.item != null && !(x.item.type == 1));
        });
        // The view always shows consumeList[0], whatever its type. For example, with [type 1, X]
        // it shows the type-1 entry.
        if (consumeList.Count > 0)
        {
            itemView.gameObject.SetActive(true);
            ItemInfoModel itemInfo = consumeList[0];
            long vHaveCount = PackageService.GetItemCountById(itemInfo.itemId, itemInfo.bindType, true);
            SetViewDatum(itemView, itemInfo.item);
            itemView.SetConsume(itemInfo.itemCount, 0, itemInfo.bindType, 14);
            itemView.UpdatePropName();
        }
        else
        {
            itemView.gameObject.SetActive(false);
        }
    }
	#endregion

    /// <summary>
    /// 设置参数
    /// </summary>
    /// <param name="list"></param>
    public void SetParam(List<ItemInfoModel> list)
    {
        consumeList = list;
        Refresh();
    }
}
