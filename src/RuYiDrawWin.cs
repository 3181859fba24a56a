/*
 * Runs the main RuYi draw window: it lists the draw slots of the shared RuYi model, counts down to
 * the activity end, and offers a full cover, a single draw and two award windows. Every handler
 * reads CommonActivityService.ruYiModel afresh and returns early when it is null. A countdown
 * timer drives WaitCompletedEvt, which rewrites the remaining-time label. Successful lottery
 * replies call Refresh so the slot list is rebuilt from the model.
 */
using System.Collections.Generic;
using UnityEngine;
using Sproto;

public class RuYiDrawWin : WindowModel 
{
    public AdapterBase ItemAdapter;
    public LabelModel lab_Timer;

	/// <summary>
	/// Timer class passed to the countdown; defaults to 9 and can be changed in the inspector.
	/// </summary>
	public int timer_classfy = 9;
    void OnOpen()
    {
        RuYiModel ruyi = CommonActivityService.ruYiModel;
        if (ruyi == null)
        {
            return;
        }

        ItemAdapter.SetLiteData_New<RuYiItemModel>(ruyi.ruYiItemList);

		// Removes any countdown left from an earlier open before starting a new one, so reopening
		// does not stack callbacks.
		TimerService.RemoveRealtimer(WaitCompletedEvt);
		// The countdown length is the seconds until end_time, truncated to int.
		TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtime(ruyi.end_time), WaitCompletedEvt, null, timer_classfy);

        // Marks the activity as seen once the window opens.
        if (!ruyi.clicked)
        {
            ruyi.clicked = true;
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        RuYiModel ruyi = CommonActivityService.ruYiModel;
        if (ruyi == null)
        {
            return;
        }

        ItemAdapter.SetLiteData_New<RuYiItemModel>(ruyi.ruYiItemList);
    }

    public void OnClickAllCoverAwardsBtn(ButtonModel btn)
    {
        // Opens the full-cover award window by its window id.
        Intent intent = new Intent(null, 9450010);
        UIService.OpenWindow(intent);
    }

    public void OnClickAllAwardsShowBtn(ButtonModel btn)
    {
        RuYiModel ruyi = CommonActivityService.ruYiModel;
        if (ruyi == null)
        {
            return;
        }

        Intent intent = new Intent(null, 9450011);
        CommonAwardsPreviewWin win = UIService.OpenWindow(intent) as CommonAwardsPreviewWin;
        // The preview window takes base-type data, so the award list is converted element by
        // element.
        win.SetAdapterDatam(ruyi.awardsList.ConvertAll<LiteModelBase>(x => x));
    }

    private void WaitCompletedEvt(Realtimer rt)
    {
		RuYiModel ruyi = CommonActivityService.ruYiModel;
		if (ruyi == null)
		{
			return;
		}

		// Remaining seconds go negative after end_time; the label is clamped to 0, and the
		// formatter gets 3 as its second argument.
		int time = (int)TimerService.GetRemaintimeByValidtime(ruyi.end_time);
		SetLabelData(lab_Timer, new List<object>() { TimerService.FormatIntervalTime3(time < 0 ? 0 : time, 3) });
    }

	public void OnClickOneKeyAllCoverBtn(ButtonModel btn)
	{
        RuYiModel ruyi = CommonActivityService.ruYiModel;
        if (ruyi == null)
        {
            return;
        }

        // A zero full-cover price means there is nothing to buy, so only a hint is shown.
        if (ruyi.curAllCoverPrice != 0)
        {
            string finalText = TextService.GetTextModelFinalText(465009);
            UIDefWinService.ShowCostItemsDefaultWin(finalText, new List<ItemInfoModel> { new ItemInfoModel(ruyi.curConsumeId, ruyi.curAllCoverPrice, itemBindType.all) }, (noise, win) =>
            {
				// On success the window refreshes instead of closing, so the player stays on the
				// draw board.
				GameFacade.QuestLuckyLotteryOver(0, true, (SprotoTypeBase rsp) =>
				{
					GameSprotoType.game_c2s_lucky_lottery.response msg = rsp as GameSprotoType.game_c2s_lucky_lottery.response;

					if (msg != null && msg.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                    {
						Refresh();
                    }
				});

                if (win != null) win.CloseSelf();
            });
        }
        else
        {
            UIDefWinService.ShowPopHint(465016);
        }
	}

	public void OnClickOneTimesCoverBtn(ButtonModel btn)
	{
        RuYiModel ruyi = CommonActivityService.ruYiModel;
        if (ruyi == null)
        {
            return;
		}

		if (ruyi.curAllCoverPrice != 0)
		{
			string finalText = TextService.GetTextModelFinalText(465021);
			// One draw costs curPrice of the current consume item.
			UIDefWinService.ShowCostItemsDefaultWin(finalText, new List<ItemInfoModel> { new ItemInfoModel(ruyi.curConsumeId, ruyi.curPrice, itemBindType.all) }, (noise, win) =>
			{
				// Sends index -1 with the flag cleared, where a clicked slot in RuYiItemModelView
				// sends its own Index instead.
				GameFacade.QuestLuckyLotteryOver(-1, false, (SprotoTypeBase rsp) =>
				{
					GameSprotoType.game_c2s_lucky_lottery.response msg = rsp as GameSprotoType.game_c2s_lucky_lottery.response;

					if (msg != null && msg.errno == Formula.FMA_ERROR_CODE_SUCCESS)
					{
						Refresh();
					}
				});

				if (win != null) win.CloseSelf();
			});
		}
		else
		{
			UIDefWinService.ShowPopHint(465016);
		}
	}
}
