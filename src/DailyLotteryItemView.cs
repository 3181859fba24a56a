using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One prize of the day's draw: its item, count and multiple; a drawn prize shows as drawn.
/// </summary>
public class DailyLotteryItemView : UIViewModelBase
{
    public LabelModel itemLabel;

    public UISprite hadGetSprite;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        DailyLotteryModel mModel = datumAs<DailyLotteryModel>();
        if (mModel != null)
        {
            itemLabel.SetTextByParam(new List<object> { mModel.itemInfo.GetItemName(), mModel.itemInfo.itemCount, mModel.itemMutiple });
            hadGetSprite.gameObject.SetActive(mModel.hadGet);
        }
    }
}
