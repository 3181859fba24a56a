/*
 * Shows the gang impeachment vote: time left, the three vote tallies, who is impeaching whom, and
 * three vote buttons. Awake binds the shared impeach model as datum. DoUpdateView fills every
 * label from that model and restarts a countdown timer; each tick rewrites the time label and
 * completion closes the window. Each click handler sends one vote choice to the server.
 */
using System.Collections.Generic;
using UnityEngine;

public class ImpeachVoteWin : WindowModel
{
    public LabelModel timeLab;
    public LabelModel giveUpLab;
    public LabelModel disagreeLab;
    public LabelModel agreeLab;
    public LabelModel validVotesLab;
    public LabelModel voteHintLab;
    public ButtonModel giveUpBtn;
    public ButtonModel disagreeBtn;
    public ButtonModel agreeBtn;
    /// <summary>
    /// Passed as the second argument to FormatIntervalTime3 for both the first time text and every
    /// tick, so both are formatted the same way.
    /// </summary>
    public int countDownLength = 3; // 倒计时长度

    protected override void Awake()
    {
        base.Awake();
        datum = GangService.gangImpeachModel;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GangImpeachModel model = datumAs<GangImpeachModel>();
        if (model != null)
        {
            SetLabelData(timeLab, new List<object>() { TimerService.FormatIntervalTime3((int)TimerService.GetRemaintimeByValidtime(model.endTime),
                countDownLength) });
            // 必须要先kill再注册，否则会重复触发回调
            TimerService.RemoveRealtimer(CountDownCompletedEvt);
            // Remaining seconds are computed again here from model.endTime and cut to int, the
            // same way as for the label above.
            TimerService.InvokeCountDownEvt(
                (int)TimerService.GetRemaintimeByValidtime(model.endTime),
                CountDownUpdateEvt,
                CountDownCompletedEvt);

            SetLabelData(giveUpLab, new List<object>() { model.otherVotes });
            SetLabelData(disagreeLab, new List<object>() { model.noVotes });
            SetLabelData(agreeLab, new List<object>() { model.yesVotes });
            SetLabelData(validVotesLab, new List<object>() { model.validVotes });

            PlayerGangMemberModel impeachModel = Singleton<GangService>.instance.GetGangMember(model.impeachUid);
            PlayerGangMemberModel beImpeachModel = Singleton<GangService>.instance.GetGangMember(model.beImpeachUid);

            // The hint is written only when both the impeacher and the target are found among the
            // gang members; otherwise it keeps its previous text.
            if (impeachModel != null && beImpeachModel != null)
            {
                // Arguments are the impeacher's title name (an empty string if the impeacher has
                // no title config), then the impeacher's name, then the target's name.
                SetLabelData(voteHintLab, new List<object>() { impeachModel.titleCfg != null ? impeachModel.titleCfg.nameTxt.text : string.Empty,
                    impeachModel.playerName, beImpeachModel.playerName });
            }

            // All three vote buttons share the single CanImpeach flag.
            SetButtonState(giveUpBtn, model.CanImpeach);
            SetButtonState(disagreeBtn, model.CanImpeach);
            SetButtonState(agreeBtn, model.CanImpeach);

            // 时间到了，关掉吧
            if (model.endTime <= 0)
            {
                CloseSelf();
            }
        }
    }

    private void CountDownUpdateEvt(Realtimer rt)
    {
        if (timeLab != null)
        {
            // currCount is clamped so that a negative count shows as 0.
            SetLabelData(timeLab, new List<object>() { TimerService.FormatIntervalTime3(rt.currCount < 0 ? 0 : rt.currCount, countDownLength) });
        }
    }

    private void CountDownCompletedEvt(Realtimer rt)
    {
        CloseSelf();
    }

    private void OnClickGiveUp(ButtonModel btn)
    {
        GameFacade.ImpeachVote(Formula.FMA_LEAGUE_VOTE_OTHER);
    }

    private void OnClickAgree(ButtonModel btn)
    {
        GameFacade.ImpeachVote(Formula.FMA_LEAGUE_VOTE_YES);
    }

    private void OnClickDisagree(ButtonModel btn)
    {
        GameFacade.ImpeachVote(Formula.FMA_LEAGUE_VOTE_NO);
    }
}
