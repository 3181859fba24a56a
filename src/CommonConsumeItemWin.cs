/*
 * Window that hands its CommonConsumeItemModel to the item view and handles the exchange button.
 * If the target item is already in the package, it is used and the window closes. Otherwise the
 * costs are checked and the result is shown as tips.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonConsumeItemWin : WindowModel
{
    public CommonConsumeItemView itemView;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        if (datum == null)
            return;

        itemView.datum = datum;
    }

    private void OnClickExchangeBtn(ButtonModel btn)
    {
        CommonConsumeItemModel common = this.datumAs<CommonConsumeItemModel>();

        if (common == null)
            return;

        PackageItemModel packItem =
            PackageService.GetAllPackageItem().Find(x => x.item != null && x.item.cfgId == common.getItemId);
        if (packItem != null && packItem.item != null)
        {
            packItem.item.ExecuteUseItem();

            UIService.CloseWindow(this);
            return;
        }

        OperationResult result = CheckCanUseItem(common.consumeItemList);

        UILogicService.ShowOperationResultTips(result);
    }

    public OperationResult CheckCanUseItem(List<ItemInfoModel> costItems)
    {
        OperationResult result = new OperationResult();


            // IsOperationMeetCost gives null when every cost is met. Otherwise the missing item's
            // id, item and count are copied into the result, which is marked needItemCount.
            if (result.success)
            {
                var needItems = PackageService.IsOperationMeetCost(costItems);
                if (needItems != null)
                {
                    result.result = OperationResultEnum.needItemCount;
                    result.needItemId = needItems.itemId;
                    result.needItem = needItems.item ;
                    result.NeedItemCount = needItems.itemCount;
                }
            }
        return result;
    }
}
