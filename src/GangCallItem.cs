/// <summary>
/// Shows one gang call option and sends the call request. DoUpdateView caches the GangCallModel
/// from liteDatum in mModel, shows its name and description, and passes the first consume entry to
/// the award item. LeagueCall then reads mModel, picks a bubble id from the linked activity's
/// state, calls LeagueCallInner and asks the parent window to close.
/// </summary>
public class GangCallItem : UIViewModelBase
{
    public ThemeAwardItem item;
    public LabelModel nameLab;
    public LabelModel descLab;

    public int titleHint = 292119;
    public int notOpenHint = 292122;
    public int callSuccessHint = 292123;
    public int costDesc = 292135;

    GangCallModel mModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        mModel = this.liteDatumAs<GangCallModel>();

        if (mModel != null)
        {
            SetLabelData(nameLab, mModel.nameId);
            SetLabelData(descLab, mModel.descId);

            if (mModel.consumeList != null && mModel.consumeList.Count > 0 && item != null)
            {
                item.liteDatum = mModel.consumeList[0];
            }
        }
    }

    void LeagueCall()
    {
        if (mModel == null)
            return;

        var activityModel = ActivityService.GetActvityById(mModel.activityId);
        if (activityModel != null)
        {
            // An open or finished activity uses the second bubble entry. An activity that is not
            // open but is Ready uses the first, and so does a missing activity. A missing entry
            // sends 0. For example, a bubbleIdList of {11, 12} with an open activity sends 12.
            if (activityModel.isOpen || activityModel.isFinish)
            {
                LeagueCallInner(mModel.cfgId, mModel.bubbleIdList != null && mModel.bubbleIdList.Count > 1 ? mModel.bubbleIdList[1] : 0);
            }
            else
            {
                if (activityModel.GetModelNotOpenState == OpenState.Ready)
                {
                    LeagueCallInner(mModel.cfgId, mModel.bubbleIdList != null && mModel.bubbleIdList.Count > 0 ? mModel.bubbleIdList[0] : 0);
                }
                else
                {
                    // Any other not-open state shows only the hint; no request is sent.
                    UIDefWinService.ShowPopHintByTextId(notOpenHint);
                }
            }
        }
        else
        {
            LeagueCallInner(mModel.cfgId, mModel.bubbleIdList != null && mModel.bubbleIdList.Count > 0 ? mModel.bubbleIdList[0] : 0);
        }
        // This runs on every path past the null check, including the not-open hint, so the parent
        // is asked to close either way.
        NotifyParentWin("CloseSelf");
    }

    /// <summary>
    /// Uses the cfgId passed in; mModel is only tested for null. The success hint appears only when
    /// errno equals FMA_ERROR_CODE_SUCCESS.
    /// </summary>
    void LeagueCallInner(int cfgId, int bubbleId)
    {
        if (mModel != null)
            GameFacade.LeagueCall(cfgId, bubbleId, rsp =>
            {
                var response = (GameSprotoType.game_c2s_league_call_up.response)rsp;
                if (response != null && response.errno == Formula.FMA_ERROR_CODE_SUCCESS)
                {
                    UIDefWinService.ShowPopHintByTextId(callSuccessHint);
                }
            });
    }
}
