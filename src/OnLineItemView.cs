using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One three-day online gift: the time online it needs, its awards, and the button that asks the
/// server for it; a gift taken shows as taken.
/// </summary>
public class OnLineItemView : UIViewModelBase
{
    public ButtonModel getBtn;

    public LabelModel timeLabel;

    public UISprite hadGetSprite;

    public AwardsAdapter awardsAdapter;

    private OnLineModel mOnLineModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mOnLineModel = datumAs<OnLineModel>();
        if (mOnLineModel != null)
        {
            timeLabel.SetTextByParam(new List<object> { mOnLineModel.totleSec });
            hadGetSprite.gameObject.SetActive(mOnLineModel.hadGet);
            getBtn.gameObject.SetActive(!mOnLineModel.hadGet);
            awardsAdapter.SetLiteData(mOnLineModel.awardsList.ConvertAll(x => x as LiteModelBase));
        }
    }

    void OnClickGetGift()
    {
        GameFacade.QuestGetOnlineReward(mOnLineModel.totleSec, ErrorCallBack);
    }

    void ErrorCallBack(int error)
    {
        if (error == 0)
        {
            mOnLineModel.SetGet(true);
            SetService.gOnLineModelSet.NotifyDataChange();
        }
    }
}
