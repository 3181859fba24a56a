/*
 * Shows an original and a discounted price taken from the bound task model's args, and a buy click
 * requests one unit of the bound item by its cfgId.
 */
using System.Collections.Generic;
using UnityEngine;

public class OperationCharge2View : OperationTargetBaseView
{
    public LabelModel oriPriceLab;
    public LabelModel discPriceLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        OperationTaskModel model = datumAs<OperationTaskModel>();
        // Fewer than four args stops the update, because indexes 2 and 3 hold the two prices.
        if (model == null || model.args == null  || model.args.Count < 4)
        {
            return;
        }

        SetLabelData(oriPriceLab, new List<object>() { model.args[2] });
        SetLabelData(discPriceLab, new List<object>() { model.args[3] });
    }

    void OnClickBuyBtn()
    {
        if (datum != null)
        {
            GameFacade.QuestBuySpecialItem(datum.cfgId, 1);
        }
    }
}
