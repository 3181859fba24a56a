/*
 * Lock overlay on a day tab: a tap shows a hint built from the tapped day and the first
 * still-locked day in the target list.
 */
using UnityEngine;
using System.Collections.Generic;

//锁
public class SevenTargetItemHind : UIViewModelBase
{
    protected override void OnClick()
    {
        base.OnClick();

        SevenTargetModel sevenTargetModel = datumAs<SevenTargetModel>();
        if (sevenTargetModel != null)
        {
            List<SevenTargetModel> sevenTargetModels = TargetService.GetAllSevenTarget().FindAll(x => x.currType == SevenTargetType.unlocking);
            if (sevenTargetModels == null || sevenTargetModels.Count <= 0)
                return;
            // The number shown is tapped day minus first locked day plus one; e.g. tapping day 5
            // with day 3 first locked gives 3.
            UIDefWinService.ShowPopHintByTextId(ConstantService.targetConst.sevenTargetHint, new List<object>() { (sevenTargetModel.day - sevenTargetModels[0].day + 1) });
        }
    }
}
