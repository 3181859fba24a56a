/*
 * Popup for a team invitation. On open it takes the last entry of UILogicService's invite list as
 * its datum, and closes if that list is empty. Each view update restarts a countdown of
 * mRemainTime seconds (10 by default), and expiry counts as a decline. Declining removes this
 * invite and closes. Accepting calls JoinGroup: success clears every pending invite, failure
 * removes only this one, and both outcomes close the window. Closing cancels the countdown.
 */
using GameSprotoType;
using UnityEngine;

public class GroupBeInvitedWin : WindowModel
{
    public LabelModel mGroupLeaderLab;
    public LabelModel mGroupTargetLab;
    public LabelModel mRemainLab;
    private int time;
    public int mRemainTime = 10;

    void OnOpen()
    {
        ExecuteNextOperation();
    }

    void OnClose()
    {
        CancelCountDown(OnClickCancelByTimer);
    }

    void OnClickCancelByTimer(Realtimer rt)
    {
        ExecuteCancel();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Cancelling first keeps a new datum from leaving a second timer running.
        CancelCountDown(OnClickCancelByTimer);
        GameGroupBeInvitedModel model = liteDatumAs<GameGroupBeInvitedModel>();
        if(model != null)
        {
            SetLabelData(mGroupLeaderLab, model.leaderName);
            SetLabelData(mGroupTargetLab, model.groupCfg != null && model.groupCfg.nameText != null ? model.groupCfg.nameText.finalText : string.Empty);
            CountDown(mRemainLab, mRemainTime, OnClickCancelByTimer);
        }
        else
        {
            // A missing invite closes the window instead of showing empty labels.
            CloseSelf();
        }
    }

    void ExecuteCancel()
    {
        UILogicService.RemoveBeInvitedModel(liteDatumAs<GameGroupBeInvitedModel>());
        CloseSelf();
    }

    void OnClickCancelInviteBtn(ButtonModel btn)
    {
        UILogicService.RemoveBeInvitedModel(liteDatumAs<GameGroupBeInvitedModel>());
        CloseSelf();
    }

    void onClickSureInviteBtn(ButtonModel btn)
    {
        GameGroupBeInvitedModel model = liteDatumAs<GameGroupBeInvitedModel>();
        if (model != null)
        {
            GroupService.instance.JoinGroup(model.uid, (rsp) => {
                game_c2s_join_group.response retRsp = (game_c2s_join_group.response)rsp;
                if (retRsp.errno == 0)
                {
                    UILogicService.ClearAllBeInvitedModel();
                    CloseSelf();
                }
                else
                {
                    // Reads the datum again when the response arrives and removes whatever invite
                    // it holds at that moment.
                    UILogicService.RemoveBeInvitedModel(liteDatumAs<GameGroupBeInvitedModel>());
                    CloseSelf();
                }
            });
        }
    }

    void ExecuteNextOperation()
    {
        bool canNext = UILogicService.GetBeInvitedList != null && UILogicService.GetBeInvitedList.Count > 0;

        if (canNext)
        {
            // The last entry in the list is the one shown.
            liteDatum = UILogicService.GetBeInvitedList[UILogicService.GetBeInvitedList.Count - 1];
        }
        else
        {
            CloseSelf();
        }
    }

}
