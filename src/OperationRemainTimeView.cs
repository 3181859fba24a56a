/*
 * Shows how many days remain until an operation closes, counting any partial day as a whole one.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 运营活动剩余时间
/// </summary>
public class OperationRemainTimeView : OperationTargetBaseView
{
    public LabelModel timeLab;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();

        OperationModel model = this.datumAs<OperationModel>();

        if (null == model)
        {
			return;
		}

		long remainTime = TimerService.GetRemaintimeByValidtime(model.closeTime);
		// For example, a remainder of 90000 is one full 86400 block plus 3600 and shows as 2. A
		// remainder of exactly 172800 also shows 2.
		long remainDay = remainTime / 86400L;
		long remainSmallDay = remainTime % 86400L;
		SetLabelData(timeLab, new List<object>(){ remainSmallDay != 0 ? remainDay + 1 : remainDay });
	}
}
