/*
 * Fills the consume-item panel from a CommonConsumeItemModel: the cost list goes to the adapter
 * board, and the description, button and cost labels get their text ids.
 */
using UnityEngine;

public class CommonConsumeItemView : UIViewModelBase
{
    public LabelModel desc;
    public ConsumeAdapterBoard consumeAdapter;
    public LabelModel leftBtnStr;
    public LabelModel rightBtnStr;
    public LabelModel costStr;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var m = datumAs<CommonConsumeItemModel>();
        if (m == null)
            return;

        consumeAdapter.SetParam(m.consumeItemList);
        SetLabelData(desc, m.descId);
        SetLabelData(leftBtnStr, m.leftBtnStrId);
        SetLabelData(rightBtnStr, m.rightBtnStrId);
        SetLabelData(costStr, m.costDescId);
    }
}
